using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class BaseForm : Form
	{
		public DialogResult MessageBox(string texto)
		{
			return MessageBox(texto, Text, MessageBoxIcon.Warning, MessageBoxButtons.OK);
		}

		public DialogResult MessageBox(string texto, MessageBoxIcon icone)
		{
			return MessageBox(texto, Text, icone, MessageBoxButtons.OK);
		}

		public DialogResult MessageBox(string texto, MessageBoxIcon icone, MessageBoxButtons botoes)
		{
			return MessageBox(texto, Text, icone, botoes);
		}

		/// <summary>
		/// Whether the user may insert and change records on this screen. Access is not rebuilt:
		/// the substitute user has every permission.
		/// </summary>
		public virtual bool PodeIncluirRegistros()
		{
			return true;
		}

		public DialogResult MessageBox(string texto, string titulo, MessageBoxIcon icone, MessageBoxButtons botoes)
		{
			return System.Windows.Forms.MessageBox.Show(this, texto, titulo, botoes, icone);
		}
	}
}
