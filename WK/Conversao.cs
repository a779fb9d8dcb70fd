using System;
using System.Globalization;

namespace WK
{
	/// <summary>
	/// Conversões do texto dos campos, na cultura do programa (pt-BR); um texto que não se converte
	/// dá o valor padrão.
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

		/// <summary>"MM/yyyy"; MesAno.MinValue se o texto não é um mês.</summary>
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

		/// <summary>O mês da data; MesAno.MinValue sem data.</summary>
		public static MesAno ParaMesAno(DateTime data)
		{
			return data == DateTime.MinValue ? MesAno.MinValue : new MesAno(data);
		}

		/// <summary>
		/// A data como no Brasil ("dd/MM/yyyy"), também fora das telas (linha de comando, sem a cultura
		/// que RadarWinApp.Run põe); DateTime.MinValue se não é data.
		/// </summary>
		public static DateTime ParaData(string texto)
		{
			DateTime data;
			return DateTime.TryParse(texto, CultureInfo.GetCultureInfo("pt-BR"), DateTimeStyles.None, out data) ? data : DateTime.MinValue;
		}

		/// <summary>"Sim" ou "Não".</summary>
		public static string ParaString(bool valor)
		{
			return valor ? "Sim" : "Não";
		}

		/// <summary>O número na cultura do programa, sem casas decimais a mais ("1.234,5").</summary>
		public static string ParaString(decimal valor)
		{
			return valor.ToString("#,##0.##", CultureInfo.CurrentCulture);
		}

		/// <summary>O número com as casas decimais ("1.234,50" com duas).</summary>
		public static string ParaString(decimal valor, int casas)
		{
			return valor.ToString("N" + casas, CultureInfo.CurrentCulture);
		}

		/// <summary>A data na forma curta da cultura, como DateTime.ToShortDateString.</summary>
		public static string ParaString(DateTime data)
		{
			return data.ToShortDateString();
		}
	}
}
