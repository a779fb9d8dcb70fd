using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>Funções dos campos das telas.</summary>
	public static class ControlHelper
	{
		/// <summary>Esvazia o campo (a data e o valor voltam a zero, a caixa desmarca).</summary>
		public static void LimpaControle(Control controle)
		{
			if (controle is DataTextBox) ((DataTextBox)controle).Data = System.DateTime.MinValue;
			else if (controle is WKValorTextBox) ((WKValorTextBox)controle).Valor = 0;
			else if (controle is CheckBox) ((CheckBox)controle).Checked = false;
			else controle.Text = "";
		}
	}
}
