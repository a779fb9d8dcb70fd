using System;
using WK.Extensions;

namespace WK
{
	public static class DateTimeHelper
	{
		public static DateTime Now
		{
			get { return DateTime.Now; }
		}

		public static DateTime Today
		{
			get { return DateTime.Today; }
		}

		public static DateTime MenorData(DateTime a, DateTime b)
		{
			return a < b ? a : b;
		}

		/// <summary>The whole months (of diasMes days each) from inicio to fim.</summary>
		public static int GetMesesDiferenca(DateTime fim, DateTime inicio, int diasMes)
		{
			return (int)Math.Max((fim.Date - inicio.Date).TotalDays, 0) / diasMes;
		}

		/// <summary>The full years from birth (or hiring) to the date.</summary>
		public static int GetIdade(this DateTime nascimento, DateTime data)
		{
			int anos = data.Year - nascimento.Year;
			return nascimento.AddYears(anos) > data ? anos - 1 : anos;
		}

		/// <summary>True for the unset date (DateTime.MinValue).</summary>
		public static bool EhDataZerada(this DateTime data)
		{
			return data == DateTime.MinValue;
		}

		/// <summary>The date (without the time) lies between inicio and fim, both included.</summary>
		public static bool DataNoPeriodo(DateTime data, DateTime inicio, DateTime fim)
		{
			return data.Date.EstaEntre(inicio.Date, fim.Date);
		}

		public static DateTime MaiorData(DateTime a, DateTime b)
		{
			return a > b ? a : b;
		}

		public static bool MesmoMesAno(DateTime a, DateTime b)
		{
			return a.Month == b.Month && a.Year == b.Year;
		}

		/// <summary>The periods inicio to fim and inicio2 to fim2 have at least one day in common.</summary>
		public static bool TemInterseccaoPeriodo(this DateTime inicio, DateTime fim, DateTime inicio2, DateTime fim2)
		{
			return inicio <= fim2 && inicio2 <= fim;
		}

		/// <summary>
		/// Days from inicio to fim, both counted (01 to 30 is 30 days); with a time of day, the
		/// exact difference (01 at 0h to 11 at 12h is 10.5 days).
		/// </summary>
		public static double DiasDiferenca(DateTime inicio, DateTime fim)
		{
			if (inicio.TimeOfDay == TimeSpan.Zero && fim.TimeOfDay == TimeSpan.Zero) return (fim - inicio).TotalDays + 1;
			return (fim - inicio).TotalDays;
		}

		/// <summary>The date and time lies between inicio and fim, both included.</summary>
		public static bool DataHoraNoPeriodo(DateTime data, DateTime inicio, DateTime fim)
		{
			return data.EstaEntre(inicio, fim);
		}
	}
}
