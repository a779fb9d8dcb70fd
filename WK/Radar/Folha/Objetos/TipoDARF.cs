namespace WK.Radar.Folha.Objetos
{
	/// <summary>O tributo que o DARF recolhe.</summary>
	public enum TipoDARF
	{
		IRRF = 1,
		PIS
	}
}
