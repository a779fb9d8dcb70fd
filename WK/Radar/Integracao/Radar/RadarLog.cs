using System;

namespace WK.Radar.Integracao.Radar
{
	/// <summary>
	/// Um registro do log de auditoria da empresa: quando, o processo, a operação (inclusão,
	/// exclusão, alteração de / para), o registro (Chave) e a descrição.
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
