namespace WK.Extensions
{
	public static class ExtendsDecimal
	{
		/// <summary>The value with two decimal places, as written in Brazil (1.234,50).</summary>
		public static string FormatDecimalToString(this decimal valor)
		{
			return StringHelper.FormatDecimalToString(valor);
		}
	}
}
