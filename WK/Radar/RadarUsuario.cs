namespace WK.Radar
{
	/// <summary>
	/// System user. Access control is not rebuilt (stand-in): the password is not checked.
	/// </summary>
	public class RadarUsuario
	{
		public const string SENHA_PADRAO = "";

		public string Nome { get; set; }
	}
}
