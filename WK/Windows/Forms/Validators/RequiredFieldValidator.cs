namespace WK.Windows.Forms.Validators
{
	public class RequiredFieldValidator : BaseValidator
	{
		internal override bool Valida()
		{
			// A validator the form gives no message of its own still tells the user why it failed.
			Mensagem = string.IsNullOrEmpty(ErrorMessage) ? "O campo deve ser informado." : ErrorMessage;
			// Without a control there is nothing to check; a DataTextBox with its mask zeroed is blank.
			DataTextBox data = ControlToValidate as DataTextBox;
			if (ControlToValidate == null) return true;
			// An employee selection needs at least one ticked.
			if (ControlToValidate is WK.Radar.Windows.SelecaoFuncionariosControl)
				return ((WK.Radar.Windows.SelecaoFuncionariosControl)ControlToValidate).Selecionados.Length > 0;
			// In a value field, zero means not entered.
			if (ControlToValidate is WKValorTextBox) return ((WKValorTextBox)ControlToValidate).Valor != 0;
			return data != null ? !data.Vazio : ControlToValidate.Text.Trim().Length > 0;
		}
	}
}
