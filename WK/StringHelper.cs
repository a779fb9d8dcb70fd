using System.Globalization;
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
	}
}
