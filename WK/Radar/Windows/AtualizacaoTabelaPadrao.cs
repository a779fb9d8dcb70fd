using System.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Substituto da atualização das tabelas padrão (rubricas) que o fornecedor distribui: aqui as
	/// tabelas do sistema vêm com o programa, na raiz de dados, e não há o que baixar; a
	/// verificação sempre deixa seguir.
	/// </summary>
	public static class AtualizacaoTabelaPadrao
	{
		public static bool VerificaAtualizacaoTabelaEventos(AbreEmpresaResult empresa, bool exibirMensagem, Form owner)
		{
			return true;
		}
	}
}
