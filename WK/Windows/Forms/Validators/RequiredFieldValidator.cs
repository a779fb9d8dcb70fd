namespace WK.Windows.Forms.Validators
{
	/// <summary>O campo deve ser preenchido.</summary>
	public class RequiredFieldValidator : BaseValidator
	{
		internal override bool Valida()
		{
			Mensagem = ErrorMessage;
			// Um DataTextBox com a máscara zerada está em branco.
			// Sem campo, não há o que conferir.
			DataTextBox data = ControlToValidate as DataTextBox;
			if (ControlToValidate == null) return true;
			return data != null ? !data.Vazio : ControlToValidate.Text.Trim().Length > 0;
		}
	}
}
