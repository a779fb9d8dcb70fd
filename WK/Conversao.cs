using System.Globalization;

namespace WK
{
	/// <summary>
	/// Conversões do texto dos campos, na cultura do programa (pt-BR); um texto que não se converte
	/// dá o valor padrão.
	/// </summary>
	public static class Conversao
	{
		public static decimal ParaDecimal(string texto, decimal padrao)
		{
			decimal valor;
			return decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out valor) ? valor : padrao;
		}

		public static decimal ParaDecimal(string texto)
		{
			return ParaDecimal(texto, 0);
		}
	}
}
