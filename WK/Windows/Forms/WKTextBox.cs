/*
 * With Numerico set, any keystroke that is neither a digit nor a control key such as Backspace is
 * swallowed before base handling.
 */
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKTextBox : TextBox
	{
		/// <summary>Accepts digits only.</summary>
		public bool Numerico { get; set; }

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (Numerico && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
			base.OnKeyPress(e);
		}
	}
}
