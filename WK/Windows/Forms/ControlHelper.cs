using System.Linq;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public static class ControlHelper
	{
		/// <summary>
		/// Empties the control (date and value go back to zero, a check box and the items of a
		/// checked list are unticked, a drop-down list goes back to its first item).
		/// </summary>
		public static void LimpaControle(Control controle)
		{
			if (controle is DataTextBox) ((DataTextBox)controle).Data = System.DateTime.MinValue;
			else if (controle is WKValorTextBox) ((WKValorTextBox)controle).Valor = 0;
			else if (controle is CheckBox) ((CheckBox)controle).Checked = false;
			else if (controle is ComboBox) ((ComboBox)controle).SelectedIndex = ((ComboBox)controle).Items.Count > 0 ? 0 : -1;
			else if (controle is CheckedListBox) foreach (int i in ((CheckedListBox)controle).CheckedIndices.Cast<int>().ToArray()) ((CheckedListBox)controle).SetItemChecked(i, false);
			else controle.Text = "";
		}
	}
}
