namespace FPCalc
{
	/// <summary>
	/// What a payment exception is limited to.
	/// </summary>
	public enum TipoExcecaoPagamento
	{
		FILIAL,
		DEPARTAMENTO
	}
}
