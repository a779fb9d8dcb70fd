namespace WK.Extensions
{
	public static class ExtendsDecimal
	{
		/// <summary>O valor com duas casas, como no Brasil (1.234,50).</summary>
		public static string FormatDecimalToString(this decimal valor)
		{
			return StringHelper.FormatDecimalToString(valor);
		}
	}
}
