using System;
using System.ComponentModel;
using System.Reflection;

namespace WK.Extensions
{
	public static class ExtendsEnum
	{
		/// <summary>
		/// O texto do [Description] do valor (entre os nomes que o valor tem), senão o nome.
		/// </summary>
		public static string GetDescricao(this Enum valor)
		{
			foreach (FieldInfo campo in valor.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				DescriptionAttribute descricao = (DescriptionAttribute)Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute));
				if (descricao != null && Equals(campo.GetValue(null), valor)) return descricao.Description;
			}
			return valor.ToString();
		}
	}
}
