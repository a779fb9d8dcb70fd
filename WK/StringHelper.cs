using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace WK
{
	/// <summary>
	/// Funções de texto.
	/// </summary>
	public static class StringHelper
	{
		static readonly Regex email = new Regex(@"^[a-z0-9_.+-]+@[a-z0-9-]+(\.[a-z0-9-]+)+$", RegexOptions.IgnoreCase);

		/// <summary>Verdadeiro quando o texto é um endereço de e-mail (nome@dominio.tld).</summary>
		public static bool ValidaEmail(string texto)
		{
			return texto != null && email.IsMatch(texto);
		}

		/// <summary>O valor com duas casas, como no Brasil ("1.234,56").</summary>
		public static string FormatDecimalToString(decimal valor)
		{
			return valor.ToString("#,##0.00", CultureInfo.GetCultureInfo("pt-BR"));
		}

		/// <summary>O valor com as casas decimais, como no Brasil ("1.234,5" com uma casa).</summary>
		public static string FormatDecimalToString(this decimal valor, int casas)
		{
			return FormatDecimalToString(valor, casas, true, true);
		}

		/// <summary>O texto com a primeira letra maiúscula.</summary>
		public static string FirstCharToUpper(this string texto)
		{
			return string.IsNullOrEmpty(texto) ? texto : char.ToUpper(texto[0]) + texto.Substring(1);
		}

		/// <summary>
		/// O valor com as casas decimais, com ou sem separador de milhar, com vírgula decimal (como no
		/// Brasil) ou ponto.
		/// </summary>
		public static string FormatDecimalToString(decimal valor, int casas, bool separadorMilhar, bool virgulaDecimal)
		{
			CultureInfo cultura = virgulaDecimal ? CultureInfo.GetCultureInfo("pt-BR") : CultureInfo.InvariantCulture;
			return valor.ToString((separadorMilhar ? "N" : "F") + casas, cultura);
		}

		/// <summary>A data como dd/MM/aaaa; DateTime.MinValue (não informada) dá o texto vazio.</summary>
		public static string FormatDateTimeToString(this DateTime data)
		{
			return data == DateTime.MinValue ? "" : data.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
		}

		/// <summary>O valor como o usuário lê: "Sim" ou "Não" para o lógico.</summary>
		public static string FormatObjectToString(object valor)
		{
			if (valor is bool) return Conversao.ParaString((bool)valor);
			return Convert.ToString(valor, CultureInfo.CurrentCulture);
		}

		/// <summary>O texto sem o caractere.</summary>
		public static string RemoveChar(string texto, char caractere)
		{
			return new string(texto.Where(c => c != caractere).ToArray());
		}

		/// <summary>Quantas vezes o trecho aparece no texto, sem sobreposição.</summary>
		public static int GetQtdOcorrencias(string trecho, string texto)
		{
			int qtd = 0;
			for (int i = texto.IndexOf(trecho, StringComparison.Ordinal); i >= 0; i = texto.IndexOf(trecho, i + trecho.Length, StringComparison.Ordinal))
				qtd++;
			return qtd;
		}

		/// <summary>Só os dígitos do texto ("(11) 3456-7890" dá "1134567890").</summary>
		public static string OnlyNumbers(string texto)
		{
			return new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
		}

		/// <summary>Onde o texto fica quando FormatString o completa até o tamanho.</summary>
		public enum Alignment
		{
			Right
		}

		/// <summary>O texto completado com o caractere até o tamanho, alinhado como dito.</summary>
		public static string FormatString(string texto, int tamanho, Alignment alinhamento, char caractere)
		{
			return (texto ?? string.Empty).PadLeft(tamanho, caractere);
		}
	}
}
