using System.Windows.Forms;

namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// A rule for a field. FormValidator shows ErrorMessage and moves the focus to
	/// ControlToValidate when the rule fails.
	/// </summary>
	public abstract class BaseValidator
	{
		public Control ControlToValidate { get; set; }

		public string ErrorMessage { get; set; }

		public bool CustomMessage { get; set; }

		public bool Enabled { get; set; } = true;

		/// <summary>The message of the last validation that failed.</summary>
		internal string Mensagem { get; set; }

		internal abstract bool Valida();
	}
}
