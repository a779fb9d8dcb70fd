namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// The field's text must not be ValorComparacao (a list's "(Nenhum)" item, for example).
	/// </summary>
	public class CompareValidator : BaseValidator
	{
		public string ValorComparacao { get; set; }

		internal override bool Valida()
		{
			Mensagem = ErrorMessage;
			return ControlToValidate == null || ControlToValidate.Text != ValorComparacao;
		}
	}
}
