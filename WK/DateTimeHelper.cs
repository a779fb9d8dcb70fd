using System;

namespace WK
{
	/// <summary>
	/// Funções de data.
	/// </summary>
	public static class DateTimeHelper
	{
		/// <summary>A data e a hora de agora.</summary>
		public static DateTime Now
		{
			get { return DateTime.Now; }
		}

		/// <summary>A data de hoje, sem hora.</summary>
		public static DateTime Today
		{
			get { return DateTime.Today; }
		}

		/// <summary>A data não informada (DateTime.MinValue).</summary>
		public static bool EhDataZerada(DateTime data)
		{
			return data == DateTime.MinValue;
		}

		/// <summary>A data (sem a hora) está entre inicio e fim, incluídos.</summary>
		public static bool DataNoPeriodo(DateTime data, DateTime inicio, DateTime fim)
		{
			return data.Date >= inicio.Date && data.Date <= fim.Date;
		}

		public static DateTime MaiorData(DateTime a, DateTime b)
		{
			return a > b ? a : b;
		}

		public static bool MesmoMesAno(DateTime a, DateTime b)
		{
			return a.Month == b.Month && a.Year == b.Year;
		}

		/// <summary>O período de inicio a fim tem algum dia em comum com o de inicio2 a fim2.</summary>
		public static bool TemInterseccaoPeriodo(this DateTime inicio, DateTime fim, DateTime inicio2, DateTime fim2)
		{
			return inicio <= fim2 && inicio2 <= fim;
		}

		/// <summary>Dias de inicio até fim (negativo se fim é anterior).</summary>
		public static int DiasDiferenca(DateTime inicio, DateTime fim)
		{
			return (int)(fim.Date - inicio.Date).TotalDays;
		}
	}
}
