using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// A saved expiry notice. Two notices are equal when they have the same type, employee and
	/// expiry date, so that the same notice is saved only once.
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
