namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// The rule is the CustomValidation handler, which gets the field as sender and may change the
	/// field (ControlToValidate) and the message.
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
