using System.ComponentModel;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// How often the employee is paid. The screens write the same period in more than one way (Mensal
	/// and Mensalista, Quinzenal and Quinzenalista...): they are the same value.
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
