namespace WK.Radar.Objetos
{
	/// <summary>Segurança da conexão com o servidor de e-mail.</summary>
	public enum SecurityType
	{
		Nenhuma,
		SSL
	}
}
