namespace WK.Radar
{
	/// <summary>
	/// System modules. The names the parts write in several ways for the same module (the payroll)
	/// are aliases of the same value.
	/// </summary>
	public enum Modulo
	{
		Folha = 1,
		FolhaPagamento = Folha,
		FOLHA = Folha,
		FP = Folha,
		Fopag = Folha,
		FolhaMensal = Folha,
		FolhaFerias,
		RESC,
		Emprestimo,
		FPCompVal,
		FPAtestados,
		TabelasDoGoverno,
		Fiscal
	}
}
