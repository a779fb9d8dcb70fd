namespace WK.Radar.Objetos
{
	/// <summary>Como o usuário e a senha vão ao servidor de e-mail.</summary>
	public enum AuthenticationType
	{
		Normal,
		Base64
	}
}
