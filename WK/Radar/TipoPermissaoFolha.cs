/*
 * Payroll permissions passed to PermissaoAcesso, whose constructor ignores them.
 */
namespace WK.Radar
{
	public enum TipoPermissaoFolha
	{
		CadastroDeFuncionarios,
		ManutencoesCadastrais
	}
}
