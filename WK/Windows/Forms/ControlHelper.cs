using System.Linq;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>Funções dos campos das telas.</summary>
	public static class ControlHelper
	{
		/// <summary>
		/// Esvazia o campo (a data e o valor voltam a zero, a caixa e os itens de uma lista desmarcam,
		/// uma lista de escolha volta ao primeiro item).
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
