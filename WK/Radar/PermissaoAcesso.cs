namespace WK.Radar
{
	/// <summary>Uma permissão de um módulo.</summary>
	public class PermissaoAcesso
	{
		public PermissaoAcesso(Modulo modulo, TipoPermissaoFolha permissao)
		{
			Modulo = modulo;
			Permissao = permissao;
		}

		public Modulo Modulo { get; private set; }

		public TipoPermissaoFolha Permissao { get; private set; }
	}
}
