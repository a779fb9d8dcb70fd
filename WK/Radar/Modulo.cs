namespace WK.Radar
{
	/// <summary>
	/// Módulos do sistema. Os nomes que as partes escrevem de vários modos para o mesmo módulo
	/// (a folha de pagamento) são apelidos do mesmo valor.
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
