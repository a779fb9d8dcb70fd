using System;

namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// Compara a data do campo com a de ControlToCompare (sem ele, com CompareDate). Um dos dois
	/// em branco não é comparado.
	/// </summary>
	public class DateValidator : BaseValidator
	{
		public DateTime CompareDate { get; set; }

		public System.Windows.Forms.Control ControlToCompare { get; set; }

		public TipoComparacao TipoComparacao { get; set; }

		internal override bool Valida()
		{
			Mensagem = ErrorMessage;
			DateTime data = ((DataTextBox)ControlToValidate).Data;
			DateTime outra = ControlToCompare == null ? CompareDate : ((DataTextBox)ControlToCompare).Data;
			if (data == DateTime.MinValue || outra == DateTime.MinValue) return true;
			return data >= outra;
		}
	}
}
