using System;
using WK.Extensions;

namespace WK
{
	/// <summary>Funções dos enums.</summary>
	public static class EnumHelper
	{
		/// <summary>O texto do [Description] do valor, senão o nome.</summary>
		public static string GetDescricao<T>(this T valor) where T : struct, Enum
		{
			return ExtendsEnum.GetDescricao(valor);
		}
	}
}
