using System.ComponentModel;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// De quanto em quanto tempo o empregado recebe. As telas escrevem o mesmo período de mais de um
	/// modo (Mensal e Mensalista, Quinzenal e Quinzenalista...): são o mesmo valor.
	/// </summary>
	public enum TipoPeriodoPagamento
	{
		[Description("Nenhum")]
		Nenhum,
		[Description("Mensal")]
		Mensal,
		Mensalista = Mensal,
		[Description("Quinzenal")]
		Quinzenal,
		Quizenal = Quinzenal,
		Quinzenalista = Quinzenal,
		[Description("Semanal")]
		Semanal,
		QuinzenalistaGeraFolhaQuinzenalETrava = Semanal,
		[Description("Diarista")]
		Diarista,
		[Description("Livre")]
		Livre
	}
}
