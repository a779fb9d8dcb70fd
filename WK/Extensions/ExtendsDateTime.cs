using System;

namespace WK.Extensions
{
	public static class ExtendsDateTime
	{
		/// <summary>Verdadeiro quando a data está entre inicio e fim, incluídos os dois.</summary>
		public static bool EstaEntre(this DateTime data, DateTime inicio, DateTime fim)
		{
			return data >= inicio && data <= fim;
		}

		/// <summary>A data menos os dias; não passa de DateTime.MinValue (data não informada).</summary>
		public static DateTime SubtractDays(this DateTime data, int dias)
		{
			return (data - DateTime.MinValue).TotalDays <= dias ? DateTime.MinValue : data.AddDays(-dias);
		}

		/// <summary>A data como dd/MM/aaaa.</summary>
		public static string ToShortString(this DateTime data)
		{
			return data.ToString("dd/MM/yyyy");
		}
	}
}
