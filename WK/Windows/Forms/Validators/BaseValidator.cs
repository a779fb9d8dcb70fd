using System.Windows.Forms;

namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// Uma regra de um campo. O FormValidator mostra ErrorMessage e leva o foco a
	/// ControlToValidate quando a regra falha.
	/// </summary>
	public abstract class BaseValidator
	{
		public Control ControlToValidate { get; set; }

		public string ErrorMessage { get; set; }

		public bool CustomMessage { get; set; }

		public bool Enabled { get; set; } = true;

		/// <summary>A mensagem da última validação que falhou.</summary>
		internal string Mensagem { get; set; }

		internal abstract bool Valida();
	}
}
