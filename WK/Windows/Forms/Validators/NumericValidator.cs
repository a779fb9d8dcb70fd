using System.Globalization;

namespace WK.Windows.Forms.Validators
{
	/// <summary>
	/// The field must hold a number of the NumericDataType kind (in the program's culture,
	/// "1.234,56"), between MinValue and MaxValue when they are given. A blank field counts as
	/// zero.
	/// </summary>
	public class NumericValidator : BaseValidator
	{
		public NumericDataType NumericDataType { get; set; }

		public string MinValue { get; set; }

		public string MaxValue { get; set; }

		internal override bool Valida()
		{
			Mensagem = ErrorMessage;
			string texto = ControlToValidate.Text.Trim();
			decimal valor = 0;
			switch (NumericDataType)
			{
				case NumericDataType.Integer:
					int inteiro = 0;
					if (texto.Length > 0 && !int.TryParse(texto, NumberStyles.Integer, CultureInfo.CurrentCulture, out inteiro)) return false;
					valor = inteiro;
					break;
				case NumericDataType.UnsignedInt:
					uint semSinal = 0;
					if (texto.Length > 0 && !uint.TryParse(texto, NumberStyles.Integer, CultureInfo.CurrentCulture, out semSinal)) return false;
					valor = semSinal;
					break;
				default:
					if (texto.Length > 0 && !decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out valor)) return false;
					if (NumericDataType == NumericDataType.UnsignedDecimal && valor < 0) return false;
					break;
			}
			return (string.IsNullOrEmpty(MinValue) || valor >= Conversao.ParaDecimal(MinValue))
				&& (string.IsNullOrEmpty(MaxValue) || valor <= Conversao.ParaDecimal(MaxValue));
		}
	}
}
