using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace WK.Importacao
{
	/// <summary>
	/// Um campo do arquivo de importação e exportação: a propriedade de mesmo nome do registro,
	/// escrita como texto na cultura pt-BR (datas "dd/MM/yyyy", a data vazia é DateTime.MinValue).
	/// </summary>
	public class CampoDisponivelReflection
	{
		static readonly CultureInfo cultura = CultureInfo.GetCultureInfo("pt-BR");

		public CampoDisponivelReflection(string nome)
		{
			Nome = nome;
		}

		public string Nome { get; private set; }

		/// <summary>Os campos de um tipo: as propriedades de valor simples que se leem e se gravam.</summary>
		public static CampoDisponivelReflection[] Campos(Type tipo)
		{
			return tipo.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 &&
				(p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(string) ||
				p.PropertyType == typeof(decimal) || p.PropertyType == typeof(DateTime)))
				.Select(p => new CampoDisponivelReflection(p.Name)).ToArray();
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
			if (!(valor is DateTime)) return Convert.ToString(valor, cultura);
			DateTime data = (DateTime)valor;
			return data == DateTime.MinValue ? "" : data.ToString(data.TimeOfDay == TimeSpan.Zero ? "dd/MM/yyyy" : "dd/MM/yyyy HH:mm:ss", cultura);
		}

		public void Grava(object registro, string texto)
		{
			PropertyInfo propriedade = Propriedade(registro);
			Type tipo = propriedade.PropertyType;
			object valor;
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
