namespace WK.Radar
{
	/// <summary>
	/// Uma permissão de um módulo. O acesso não é reconstruído (RadarPermissao): o módulo e a
	/// permissão pedidos não mudam a resposta.
	/// </summary>
	public class PermissaoAcesso
	{
		public PermissaoAcesso(Modulo modulo, TipoPermissaoFolha permissao)
		{
		}
	}
}
