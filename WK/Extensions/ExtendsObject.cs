/*
 * Tells whether a value equals any of the listed values.
 */
using System;

namespace WK.Extensions
{
	public static class ExtendsObject
	{
		public static bool IsIn<T>(this T valor, params T[] valores)
		{
			// Array.IndexOf compares with the type's default equality; no match gives -1.
			return Array.IndexOf(valores, valor) >= 0;
		}
	}
}
