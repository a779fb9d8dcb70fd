namespace WK.Windows.Forms.Validators
{
	/// <summary>O texto do campo não pode ser ValorComparacao (o item "(Nenhum)" de uma lista, por exemplo).</summary>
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
