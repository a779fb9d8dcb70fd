namespace WK.Radar.Objetos
{
	/// <summary>The account's group in the chart of accounts.</summary>
	public enum TipoConta
	{
		Ativo,
		Passivo,
		Resultado
	}
}
