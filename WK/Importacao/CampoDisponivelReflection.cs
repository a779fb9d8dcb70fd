using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace WK.Importacao
{
	/// <summary>
	/// A field of the import and export file: the record's property of the same name, written as
	/// pt-BR text (dates "dd/MM/yyyy", the empty date is DateTime.MinValue). A list of records, or
	/// a property holding one record (an address, a phone), goes in one field: list items
	/// separated by '|', the fields of each item or record, in its type's order, by '&'.
	/// </summary>
	public class CampoDisponivelReflection
	{
		static readonly CultureInfo cultura = CultureInfo.GetCultureInfo("pt-BR");

		public CampoDisponivelReflection(string nome)
		{
			Nome = nome;
		}

		public string Nome { get; private set; }

		/// <summary>A type's fields: the properties that can be read and written.</summary>
		public static CampoDisponivelReflection[] Campos(Type tipo)
		{
			return tipo.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 &&
				(Simples(p.PropertyType) || TipoItem(p.PropertyType) != null || Registro(p.PropertyType)))
				.Select(p => new CampoDisponivelReflection(p.Name)).ToArray();
		}

		static bool Simples(Type tipo)
		{
			return tipo.IsPrimitive || tipo.IsEnum || tipo == typeof(string) || tipo == typeof(decimal) || tipo == typeof(DateTime);
		}

		// The item type of a List of records; null if it is not one.
		static Type TipoItem(Type tipo)
		{
			return tipo.IsGenericType && tipo.GetGenericTypeDefinition() == typeof(List<>) && tipo.GetGenericArguments()[0].IsClass
				&& tipo.GetGenericArguments()[0] != typeof(string) ? tipo.GetGenericArguments()[0] : null;
		}

		// A property holding one record (not a string or a list).
		static bool Registro(Type tipo)
		{
			return tipo.IsClass && !typeof(IEnumerable).IsAssignableFrom(tipo) && tipo.GetConstructor(Type.EmptyTypes) != null;
		}

		PropertyInfo Propriedade(object registro)
		{
			PropertyInfo propriedade = registro.GetType().GetProperty(Nome);
			if (propriedade == null)
				throw new ImportacaoException("O campo " + Nome + " não existe em " + registro.GetType().Name + ".");
			return propriedade;
		}

		public string Le(object registro)
		{
			PropertyInfo propriedade = Propriedade(registro);
			object valor = propriedade.GetValue(registro, null);
			if (valor is IList)
				return string.Join("|", ((IList)valor).Cast<object>().Select(item => Texto(TipoItem(valor.GetType()), item)));
			if (Registro(propriedade.PropertyType)) return valor == null ? "" : Texto(propriedade.PropertyType, valor);
			if (!(valor is DateTime)) return Convert.ToString(valor, cultura);
			DateTime data = (DateTime)valor;
			return data == DateTime.MinValue ? "" : data.ToString(data.TimeOfDay == TimeSpan.Zero ? "dd/MM/yyyy" : "dd/MM/yyyy HH:mm:ss", cultura);
		}

		static string Texto(Type tipo, object item)
		{
			return string.Join("&", Campos(tipo).Select(c => c.Le(item)));
		}

		// An empty text gives the record as its type creates it.
		object Item(Type tipo, string texto)
		{
			CampoDisponivelReflection[] campos = Campos(tipo);
			object item = Activator.CreateInstance(tipo);
			if (texto.Length == 0) return item;
			string[] valores = texto.Split('&');
			if (valores.Length != campos.Length)
				throw new ImportacaoException("O item \"" + texto + "\" do campo " + Nome + " não tem " + campos.Length + " valores.");
			for (int i = 0; i < campos.Length; i++) campos[i].Grava(item, valores[i]);
			return item;
		}

		public void Grava(object registro, string texto)
		{
			PropertyInfo propriedade = Propriedade(registro);
			Type tipo = propriedade.PropertyType;
			object valor;
			if (TipoItem(tipo) != null)
			{
				IList itens = (IList)Activator.CreateInstance(tipo);
				foreach (string textoItem in texto.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
					itens.Add(Item(TipoItem(tipo), textoItem));
				propriedade.SetValue(registro, itens, null);
				return;
			}
			if (Registro(tipo))
			{
				propriedade.SetValue(registro, Item(tipo, texto), null);
				return;
			}
			try
			{
				if (texto.Length == 0) valor = tipo.IsValueType ? Activator.CreateInstance(tipo) : null;
				else valor = tipo.IsEnum ? Enum.Parse(tipo, texto) : Convert.ChangeType(texto, tipo, cultura);
			}
			catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException)
			{
				throw new ImportacaoException("O valor \"" + texto + "\" do campo " + Nome + " é inválido.");
			}
			propriedade.SetValue(registro, valor, null);
		}
	}
}
