using System.Windows.Forms;

namespace FPCalc
{
	/// <summary>
	/// Resultado da validação de uma exceção: se vale e, quando não, a mensagem e o controle a
	/// focar.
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
