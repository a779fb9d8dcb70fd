namespace WK
{
	/// <summary>Como um valor é dado: em dinheiro ou em percentual.</summary>
	public enum TipoValor
	{
		Moeda,
		Monetario = Moeda,
		Percentual
	}
}
