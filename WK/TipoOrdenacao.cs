namespace WK
{
	/// <summary>A ordem de uma lista; os nomes escritos de outro modo são apelidos.</summary>
	public enum TipoOrdenacao
	{
		Crescente,
		Ascendente = Crescente,
		Decrescente,
		Descrescente = Decrescente
	}
}
