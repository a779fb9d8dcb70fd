namespace WK.Extensions
{
	public static class ExtendsString
	{
		/// <summary>string.Format with the text as the format.</summary>
		public static string F(this string formato, params object[] valores)
		{
			return string.Format(formato, valores);
		}
	}
}
