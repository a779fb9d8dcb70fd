using System;

namespace WK.Extensions
{
	public static class ExtendsDateTime
	{
		/// <summary>True when the date lies between inicio and fim, both included.</summary>
		public static bool EstaEntre(this DateTime data, DateTime inicio, DateTime fim)
		{
			return data >= inicio && data <= fim;
		}

		/// <summary>The date minus the days, stopping at DateTime.MinValue (the unset date).</summary>
		public static DateTime SubtractDays(this DateTime data, int dias)
		{
			return (data - DateTime.MinValue).TotalDays <= dias ? DateTime.MinValue : data.AddDays(-dias);
		}

		/// <summary>The date as dd/MM/yyyy.</summary>
		public static string ToShortString(this DateTime data)
		{
			return data.ToString("dd/MM/yyyy");
		}
	}
}
