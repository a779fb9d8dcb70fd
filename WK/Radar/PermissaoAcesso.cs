namespace WK.Radar
{
	/// <summary>
	/// A permission of a module. Access control is not rebuilt (RadarPermissao): the requested module
	/// and permission do not change the answer.
	/// </summary>
	public class PermissaoAcesso
	{
		public PermissaoAcesso(Modulo modulo, TipoPermissaoFolha permissao)
		{
		}
	}
}
