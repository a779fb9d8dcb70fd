using System;

namespace WK.Radar.Integracao.Radar
{
	/// <summary>
	/// A record of the company's audit log: when, the process, the operation (insert, delete,
	/// change from / to), the record (Chave) and the description.
	/// </summary>
	public class RadarLog
	{
		public enum TipoProcessoLog
		{
			INSSTabelaFiscal,
			IRRFTabelaFiscal,
			Outros,
			Emprestimo,
			Rescisao,
			Funcionario,
			Ferias,
			FeriasColetivas
		}

		public uint Id { get; set; }
		public DateTime Data { get; set; }
		public TipoProcessoLog Processo { get; set; }
		public string Operacao { get; set; }
		public int Chave { get; set; }
		public string Mensagem { get; set; }
	}
}
