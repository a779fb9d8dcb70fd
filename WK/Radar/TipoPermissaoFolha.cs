namespace WK.Radar
{
	/// <summary>As permissões do módulo da folha.</summary>
	public enum TipoPermissaoFolha
	{
		CadastroDeFuncionarios,
		ManutencoesCadastrais
	}
}
