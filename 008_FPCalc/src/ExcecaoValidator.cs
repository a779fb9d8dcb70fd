using System.Windows.Forms;

namespace FPCalc
{
	/// <summary>
	/// Result of validating an exception: whether it is valid and, when not, the message and the
	/// control to focus.
	/// </summary>
	public class ExcecaoValidator
	{
		public bool Valid { get; set; } = true;

		public string Message { get; set; }

		public Control ControlToFocus { get; private set; }

		public void SetControlToFocus(Control controle)
		{
			ControlToFocus = controle;
		}
	}
}
