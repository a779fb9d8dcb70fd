using System;

namespace WK
{
	/// <summary>
	/// Funções de data.
	/// </summary>
	public static class DateTimeHelper
	{
		/// <summary>A data de hoje, sem hora.</summary>
		public static DateTime Today
		{
			get { return DateTime.Today; }
		}

		/// <summary>Dias de inicio até fim (negativo se fim é anterior).</summary>
		public static int DiasDiferenca(DateTime inicio, DateTime fim)
		{
			return (int)(fim.Date - inicio.Date).TotalDays;
		}
	}
}
