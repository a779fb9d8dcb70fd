using System;
using System.ComponentModel;
using System.Reflection;

namespace WK.Extensions
{
	public static class ExtendsEnum
	{
		/// <summary>
		/// The value's [Description] text (from any of the names the value has), otherwise the
		/// first of those names.
		/// </summary>
		public static string GetDescricao(this Enum valor)
		{
			string nome = null;
			foreach (FieldInfo campo in valor.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				if (!Equals(campo.GetValue(null), valor)) continue;
				DescriptionAttribute descricao = (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute));
				if (descricao != null) return descricao.Description;
				if (nome == null) nome = campo.Name;
			}
			return nome ?? valor.ToString();
		}
	}
}
