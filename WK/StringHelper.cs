using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace WK
{
	public static class StringHelper
	{
		static readonly Regex email = new Regex(@"^[a-z0-9_.+-]+@[a-z0-9-]+(\.[a-z0-9-]+)+$", RegexOptions.IgnoreCase);

		/// <summary>True when the text is an e-mail address (name@domain.tld).</summary>
		public static bool ValidaEmail(string texto)
		{
			return texto != null && email.IsMatch(texto);
		}

		/// <summary>The value with two decimal places, as written in Brazil ("1.234,56").</summary>
		public static string FormatDecimalToString(decimal valor)
		{
			return valor.ToString("#,##0.00", CultureInfo.GetCultureInfo("pt-BR"));
		}

		/// <summary>The value with the given decimals, as written in Brazil ("1.234,5" with one).</summary>
		public static string FormatDecimalToString(this decimal valor, int casas)
		{
			return FormatDecimalToString(valor, casas, true, true);
		}

		public static string FirstCharToUpper(this string texto)
		{
			return string.IsNullOrEmpty(texto) ? texto : char.ToUpper(texto[0]) + texto.Substring(1);
		}

		/// <summary>
		/// The value with the given decimal places, with or without a thousands separator, and
		/// with a decimal comma (as in Brazil) or a decimal point.
		/// </summary>
		public static string FormatDecimalToString(decimal valor, int casas, bool separadorMilhar, bool virgulaDecimal)
		{
			CultureInfo cultura = virgulaDecimal ? CultureInfo.GetCultureInfo("pt-BR") : CultureInfo.InvariantCulture;
			return valor.ToString((separadorMilhar ? "N" : "F") + casas, cultura);
		}

		/// <summary>The date as dd/MM/yyyy; DateTime.MinValue (unset) gives an empty text.</summary>
		public static string FormatDateTimeToString(this DateTime data)
		{
			return data == DateTime.MinValue ? "" : data.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
		}

		/// <summary>The value as the user reads it: "Sim" or "Não" for a bool.</summary>
		public static string FormatObjectToString(object valor)
		{
			if (valor is bool) return Conversao.ParaString((bool)valor);
			return Convert.ToString(valor, CultureInfo.CurrentCulture);
		}

		public static string RemoveChar(string texto, char caractere)
		{
			return new string(texto.Where(c => c != caractere).ToArray());
		}

		/// <summary>How many times the piece appears in the text, without overlaps.</summary>
		public static int GetQtdOcorrencias(string trecho, string texto)
		{
			int qtd = 0;
			for (int i = texto.IndexOf(trecho, StringComparison.Ordinal); i >= 0; i = texto.IndexOf(trecho, i + trecho.Length, StringComparison.Ordinal))
				qtd++;
			return qtd;
		}

		/// <summary>Only the digits of the text ("(11) 3456-7890" gives "1134567890").</summary>
		public static string OnlyNumbers(string texto)
		{
			return new string((texto ?? string.Empty).Where(char.IsDigit).ToArray());
		}

		/// <summary>Where the text goes when FormatString pads it to the length.</summary>
		public enum Alignment
		{
			Right
		}

		/// <summary>The text padded with the character to the length, aligned as given.</summary>
		public static string FormatString(string texto, int tamanho, Alignment alinhamento, char caractere)
		{
			return (texto ?? string.Empty).PadLeft(tamanho, caractere);
		}
	}
}
