using System;
using System.Globalization;

namespace WK
{
	/// <summary>
	/// Converts the text of fields in the program's culture (pt-BR); text that does not convert
	/// gives the default value.
	/// </summary>
	public static class Conversao
	{
		public static decimal ParaDecimal(string texto, decimal padrao)
		{
			decimal valor;
			return decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out valor) ? valor : padrao;
		}

		public static decimal ParaDecimal(this string texto)
		{
			return ParaDecimal(texto, 0);
		}

		public static int ParaInt(string texto)
		{
			int valor;
			return int.TryParse(texto, NumberStyles.Integer, CultureInfo.CurrentCulture, out valor) ? valor : 0;
		}

		public static ushort ParaUshort(string texto)
		{
			ushort valor;
			return ushort.TryParse(texto, NumberStyles.Integer, CultureInfo.CurrentCulture, out valor) ? valor : (ushort)0;
		}

		public static uint ParaUint(string texto)
		{
			uint valor;
			return uint.TryParse(texto, NumberStyles.Integer, CultureInfo.CurrentCulture, out valor) ? valor : 0;
		}

		/// <summary>"MM/yyyy"; MesAno.MinValue if the text is not a month.</summary>
		public static MesAno ParaMesAno(string texto)
		{
			try
			{
				return MesAno.Parse(texto);
			}
			catch (FormatException)
			{
				return MesAno.MinValue;
			}
		}

		/// <summary>The date's month; MesAno.MinValue when there is no date.</summary>
		public static MesAno ParaMesAno(DateTime data)
		{
			return data == DateTime.MinValue ? MesAno.MinValue : new MesAno(data);
		}

		/// <summary>
		/// The date as written in Brazil ("dd/MM/yyyy"), also outside the screens (command line,
		/// without the culture that RadarWinApp.Run sets); DateTime.MinValue if it is not a date.
		/// </summary>
		public static DateTime ParaData(string texto)
		{
			DateTime data;
			return DateTime.TryParse(texto, CultureInfo.GetCultureInfo("pt-BR"), DateTimeStyles.None, out data) ? data : DateTime.MinValue;
		}

		/// <summary>"Sim" or "Não".</summary>
		public static string ParaString(bool valor)
		{
			return valor ? "Sim" : "Não";
		}

		/// <summary>The number in the program's culture, with no extra decimals ("1.234,5").</summary>
		public static string ParaString(decimal valor)
		{
			return valor.ToString("#,##0.##", CultureInfo.CurrentCulture);
		}

		/// <summary>The number with the given decimal places ("1.234,50" with two).</summary>
		public static string ParaString(decimal valor, int casas)
		{
			return valor.ToString("N" + casas, CultureInfo.CurrentCulture);
		}

		/// <summary>The date in the culture's short form, as DateTime.ToShortDateString.</summary>
		public static string ParaString(DateTime data)
		{
			return data.ToShortDateString();
		}
	}
}
