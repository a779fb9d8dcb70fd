using System;
using WK.Extensions;

namespace WK
{
	public static class EnumHelper
	{
		/// <summary>The value's [Description] text, otherwise its name.</summary>
		public static string GetDescricao<T>(this T valor) where T : struct, Enum
		{
			return ExtendsEnum.GetDescricao(valor);
		}
	}
}
