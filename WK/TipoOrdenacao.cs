namespace WK
{
	/// <summary>The order of a list; the names spelled another way are aliases.</summary>
	public enum TipoOrdenacao
	{
		Crescente,
		Ascendente = Crescente,
		Decrescente,
		Descrescente = Decrescente
	}
}
