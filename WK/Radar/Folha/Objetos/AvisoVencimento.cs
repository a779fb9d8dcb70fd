using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Um aviso de vencimento gravado. Dois avisos são iguais quando são do mesmo tipo, do mesmo
	/// empregado e da mesma data de vencimento, para que o mesmo aviso seja gravado uma vez só.
	/// </summary>
	public class AvisoVencimento
	{
		public uint Id { get; set; }
		public TipoOcorrenciaVencimento TipoOcorrenciaVencimento { get; set; }
		public uint IdEmpregado { get; set; }
		public DateTime Vencimento { get; set; }
		public string Descricao { get; set; }

		public override bool Equals(object obj)
		{
			AvisoVencimento outro = obj as AvisoVencimento;
			return outro != null && outro.TipoOcorrenciaVencimento == TipoOcorrenciaVencimento && outro.IdEmpregado == IdEmpregado && outro.Vencimento == Vencimento;
		}

		public override int GetHashCode()
		{
			return ((int)TipoOcorrenciaVencimento * 397) ^ (int)IdEmpregado ^ Vencimento.GetHashCode();
		}
	}
}
