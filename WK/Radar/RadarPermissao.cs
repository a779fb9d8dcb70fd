namespace WK.Radar
{
	/// <summary>
	/// As permissões do usuário na empresa. O acesso não é reconstruído (substituto): o usuário tem
	/// todas as permissões na empresa aberta.
	/// </summary>
	public static class RadarPermissao
	{
		public static bool PossuiPermissao(AbreEmpresaResult empresa, PermissaoAcesso permissao)
		{
			return empresa != null;
		}
	}
}
