namespace FPCalc
{
	/// <summary>
	/// A que se limita uma exceção de pagamento.
	/// </summary>
	public enum TipoExcecaoPagamento
	{
		FILIAL,
		DEPARTAMENTO
	}
}
