namespace WK.Radar
{
	/// <summary>
	/// Usuário do sistema. O acesso não é reconstruído (substituto): a senha não é conferida.
	/// </summary>
	public class RadarUsuario
	{
		public const string SENHA_PADRAO = "";

		public string Nome { get; set; }
	}
}
