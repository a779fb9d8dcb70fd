namespace WK.Radar.Objetos
{
	/// <summary>How the user name and password are sent to the e-mail server.</summary>
	public enum AuthenticationType
	{
		Normal,
		Base64
	}
}
