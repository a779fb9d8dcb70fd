using System;

namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// Compares the field's date with the one in ControlToCompare (without it, with CompareDate).
	/// If either is blank, they are not compared.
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
