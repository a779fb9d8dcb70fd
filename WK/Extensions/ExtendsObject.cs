using System;

namespace WK.Extensions
{
	public static class ExtendsObject
	{
		/// <summary>Verdadeiro quando o valor é um dos valores dados.</summary>
		public static bool IsIn<T>(this T valor, params T[] valores)
		{
			return Array.IndexOf(valores, valor) >= 0;
		}
	}
}
