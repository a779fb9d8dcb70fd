using System;
using System.ComponentModel;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// The payroll types of a calculation. They are bits: a combination says which types apply (Todas:
	/// all). Nenhum (NaoDefinida) is the type not chosen; names the parts write in more than one way
	/// have the same value.
	/// </summary>
	[Flags]
	public enum TipoFolha
	{
		[Description("Nenhum")]
		Nenhum = 0,
		NaoDefinida = Nenhum,
		[Description("Mensal")]
		Salario = 1,
		Mensal = Salario,
		[Description("Adiantamento Salarial")]
		Adiantamento = 1 << 1,
		AdiantamentoSalarial = Adiantamento,
		[Description("Complementar")]
		Complementar = 1 << 2,
		[Description("13º Salário Integral")]
		Decimo = 1 << 3,
		[Description("Adiantamento 13º Salário")]
		AdiantamentoDecimo = 1 << 4,
		[Description("Férias")]
		Ferias = 1 << 5,
		[Description("Rescisão")]
		Rescisao = 1 << 6,
		RESC = Rescisao,
		[Description("Abono PIS/PASEP")]
		Abono = 1 << 7,
		[Description("Participação nos Resultados")]
		Participacao = 1 << 8,
		[Description("Assiduidade")]
		Assiduidade = 1 << 9,
		[Description("Salário Família")]
		SalarioFamilia = 1 << 10,
		[Description("13º Salário Compensação")]
		DecimoCompensacao = 1 << 11,
		[Description("Licença")]
		Licenca = 1 << 12,
		[Description("Férias Compensação")]
		FeriasCompensacao = 1 << 13,
		[Description("Competência Superior")]
		CompetenciaSuperior = 1 << 14,
		[Description("Semanal")]
		Semanal = 1 << 15,
		[Description("Lançamento")]
		Lancamento = 1 << 16,
		[Description("Todas")]
		Todas = (1 << 17) - 1
	}
}
