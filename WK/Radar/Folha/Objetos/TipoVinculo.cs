namespace WK.Radar.Folha.Objetos
{
	/// <summary>The worker's link with the company: employee (CLT) or self-employed.</summary>
	public enum TipoVinculo
	{
		e_clt,
		e_autonomo
	}
}
