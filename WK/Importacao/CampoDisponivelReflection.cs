using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace WK.Importacao
{
	/// <summary>
	/// Um campo do arquivo de importação e exportação: a propriedade de mesmo nome do registro,
	/// escrita como texto na cultura pt-BR (datas "dd/MM/yyyy", a data vazia é DateTime.MinValue).
	/// Uma lista (List de registros) vai num campo só: os itens separados por '|', os campos de
	/// cada item, na ordem do tipo dele, separados por '&'.
	/// </summary>
	public class CampoDisponivelReflection
	{
		static readonly CultureInfo cultura = CultureInfo.GetCultureInfo("pt-BR");

		public CampoDisponivelReflection(string nome)
		{
			Nome = nome;
		}

		public string Nome { get; private set; }

		/// <summary>Os campos de um tipo: as propriedades de valor simples, ou listas, que se leem e se gravam.</summary>
		public static CampoDisponivelReflection[] Campos(Type tipo)
		{
			return tipo.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 &&
				(Simples(p.PropertyType) || TipoItem(p.PropertyType) != null))
				.Select(p => new CampoDisponivelReflection(p.Name)).ToArray();
		}

		static bool Simples(Type tipo)
		{
			return tipo.IsPrimitive || tipo.IsEnum || tipo == typeof(string) || tipo == typeof(decimal) || tipo == typeof(DateTime);
		}

		// O tipo dos itens de uma List de registros; null se não é uma.
		static Type TipoItem(Type tipo)
		{
			return tipo.IsGenericType && tipo.GetGenericTypeDefinition() == typeof(List<>) && tipo.GetGenericArguments()[0].IsClass
				&& tipo.GetGenericArguments()[0] != typeof(string) ? tipo.GetGenericArguments()[0] : null;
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
			object valor = Propriedade(registro).GetValue(registro, null);
			if (valor is IList)
			{
				CampoDisponivelReflection[] campos = Campos(TipoItem(valor.GetType()));
				return string.Join("|", ((IList)valor).Cast<object>().Select(item => string.Join("&", campos.Select(c => c.Le(item)))));
			}
			if (!(valor is DateTime)) return Convert.ToString(valor, cultura);
			DateTime data = (DateTime)valor;
			return data == DateTime.MinValue ? "" : data.ToString(data.TimeOfDay == TimeSpan.Zero ? "dd/MM/yyyy" : "dd/MM/yyyy HH:mm:ss", cultura);
		}

		public void Grava(object registro, string texto)
		{
			PropertyInfo propriedade = Propriedade(registro);
			Type tipo = propriedade.PropertyType;
			object valor;
			if (TipoItem(tipo) != null)
			{
				CampoDisponivelReflection[] campos = Campos(TipoItem(tipo));
				IList itens = (IList)Activator.CreateInstance(tipo);
				foreach (string textoItem in texto.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
				{
					string[] valores = textoItem.Split('&');
					if (valores.Length != campos.Length)
						throw new ImportacaoException("O item \"" + textoItem + "\" do campo " + Nome + " não tem " + campos.Length + " valores.");
					object item = Activator.CreateInstance(TipoItem(tipo));
					for (int i = 0; i < campos.Length; i++) campos[i].Grava(item, valores[i]);
					itens.Add(item);
				}
				propriedade.SetValue(registro, itens, null);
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
