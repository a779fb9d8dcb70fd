using System.Globalization;

namespace WK.Extensions
{
	public static class ExtendsDecimal
	{
		/// <summary>O valor com duas casas, como no Brasil (1.234,50).</summary>
		public static string FormatDecimalToString(this decimal valor)
		{
			return valor.ToString("#,##0.00", CultureInfo.GetCultureInfo("pt-BR"));
		}
	}
}
