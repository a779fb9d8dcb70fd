namespace WK.Radar.Objetos
{
	/// <summary>Security of the connection to the e-mail server.</summary>
	public enum SecurityType
	{
		Nenhuma,
		SSL
	}
}
