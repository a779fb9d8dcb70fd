/*
 * Builds audit log texts by reflection: each public property becomes "Name: value", joined with ";
 * " after the prefix. Descreve turns a value into text and recurses into collections and objects,
 * and CriaMensagemDePara compares those texts to keep only the changed properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace WK.Radar.Integracao.Radar
{
	/// <summary>
	/// The audit log texts: the record described by its properties ("Name: value").
	/// </summary>
	public static class LogDFBiz
	{
		public static string CriaMensagem(object registro, string prefixo)
		{
			List<string> partes = new List<string>();
			foreach (PropertyInfo p in registro.GetType().GetProperties())
				partes.Add(p.Name + ": " + Descreve(p.GetValue(registro, null)));
			return prefixo + string.Join("; ", partes);
		}

		/// <summary>
		/// Only the properties that changed, with the value before and the value after.
		/// </summary>
		public static MessageDePara CriaMensagemDePara(object inicial, object editado, string prefixo)
		{
			List<string> de = new List<string>(), para = new List<string>();
			foreach (PropertyInfo p in inicial.GetType().GetProperties())
			{
				// Values are compared as their described text, so two distinct objects with equal
				// properties count as unchanged.
				string antes = Descreve(p.GetValue(inicial, null)), depois = Descreve(p.GetValue(editado, null));
				if (antes == depois) continue;
				de.Add(p.Name + ": " + antes);
				para.Add(p.Name + ": " + depois);
			}
			// With nothing changed, both texts are only the prefix, so RegistroFoiAlterado returns
			// false.
			return new MessageDePara(prefixo + string.Join("; ", de), prefixo + string.Join("; ", para));
		}

		static string Descreve(object valor)
		{
			if (valor == null) return "";
			Type tipo = valor.GetType();
			// Types that override ToString, such as DateTime or decimal, are printed directly;
			// other structs and classes fall through to collection or property expansion.
			if (tipo.IsPrimitive || tipo.IsEnum || valor is string || tipo.GetMethod("ToString", Type.EmptyTypes).DeclaringType != typeof(object) && tipo.GetMethod("ToString", Type.EmptyTypes).DeclaringType != typeof(ValueType))
				return Convert.ToString(valor);
			List<string> partes = new List<string>();
			if (valor is IEnumerable)
			{
				foreach (object item in (IEnumerable)valor) partes.Add(Descreve(item));
				return "[" + string.Join(", ", partes) + "]";
			}
			foreach (PropertyInfo p in tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				partes.Add(p.Name + ": " + Descreve(p.GetValue(valor, null)));
			return "{" + string.Join("; ", partes) + "}";
		}
	}
}
