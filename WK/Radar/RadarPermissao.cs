namespace WK.Radar
{
	/// <summary>
	/// The user's permissions in the company. Access control is not rebuilt (stand-in): the user has
	/// every permission in the open company.
	/// </summary>
	public static class RadarPermissao
	{
		public static bool PossuiPermissao(AbreEmpresaResult empresa, PermissaoAcesso permissao)
		{
			return empresa != null;
		}
	}
}
