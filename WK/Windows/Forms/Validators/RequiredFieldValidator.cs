namespace WK.Windows.Forms.Validators
{
	/// <summary>O campo deve ser preenchido.</summary>
	public class RequiredFieldValidator : BaseValidator
	{
		internal override bool Valida()
		{
			Mensagem = ErrorMessage;
			// Sem campo, não há o que conferir; um DataTextBox com a máscara zerada está em branco.
			DataTextBox data = ControlToValidate as DataTextBox;
			if (ControlToValidate == null) return true;
			// Numa seleção de funcionários, ao menos um marcado.
			if (ControlToValidate is WK.Radar.Windows.SelecaoFuncionariosControl)
				return ((WK.Radar.Windows.SelecaoFuncionariosControl)ControlToValidate).Selecionados.Length > 0;
			// Num campo de valor, zero é não informado.
			if (ControlToValidate is WKValorTextBox) return ((WKValorTextBox)ControlToValidate).Valor != 0;
			return data != null ? !data.Vazio : ControlToValidate.Text.Trim().Length > 0;
		}
	}
}
