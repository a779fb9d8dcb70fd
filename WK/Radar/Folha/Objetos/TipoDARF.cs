namespace WK.Radar.Folha.Objetos
{
	/// <summary>The tax the DARF pays.</summary>
	public enum TipoDARF
	{
		IRRF = 1,
		PIS
	}
}
