namespace WK.Windows.Forms.Validators
{
	/// <summary>O campo deve ser preenchido.</summary>
	public class RequiredFieldValidator : BaseValidator
	{
		internal override bool Valida()
		{
			Mensagem = ErrorMessage;
			return ControlToValidate.Text.Trim().Length > 0;
		}
	}
}
