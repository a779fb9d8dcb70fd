using System.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Stands in for the vendor's update of the standard tables (rubricas): here the system tables
	/// ship with the program, in the data root, so there is nothing to download and the check
	/// always lets the caller go on.
	/// </summary>
	public static class AtualizacaoTabelaPadrao
	{
		public static bool VerificaAtualizacaoTabelaEventos(AbreEmpresaResult empresa, bool exibirMensagem, Form owner)
		{
			return true;
		}
	}
}
