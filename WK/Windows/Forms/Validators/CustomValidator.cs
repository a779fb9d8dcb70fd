namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// A regra é o tratador de CustomValidation, que recebe o campo como sender e pode trocar o
	/// campo (ControlToValidate) e a mensagem.
	/// </summary>
	public class CustomValidator : BaseValidator
	{
		public event CustomValidationEventHandler CustomValidation;

		internal override bool Valida()
		{
			CustomValidationEventArgs e = new CustomValidationEventArgs { ErrorMessage = ErrorMessage };
			if (CustomValidation != null) CustomValidation(ControlToValidate, e);
			Mensagem = e.ErrorMessage;
			return e.IsValid;
		}
	}
}
