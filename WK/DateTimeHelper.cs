using System;
using WK.Extensions;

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

		public static DateTime MenorData(DateTime a, DateTime b)
		{
			return a < b ? a : b;
		}

		/// <summary>Os meses inteiros (de diasMes dias) de inicio até fim.</summary>
		public static int GetMesesDiferenca(DateTime fim, DateTime inicio, int diasMes)
		{
			return (int)Math.Max((fim.Date - inicio.Date).TotalDays, 0) / diasMes;
		}

		/// <summary>Os anos completos de nascimento (ou admissão) até a data.</summary>
		public static int GetIdade(this DateTime nascimento, DateTime data)
		{
			int anos = data.Year - nascimento.Year;
			return nascimento.AddYears(anos) > data ? anos - 1 : anos;
		}

		/// <summary>A data não informada (DateTime.MinValue).</summary>
		public static bool EhDataZerada(this DateTime data)
		{
			return data == DateTime.MinValue;
		}

		/// <summary>A data (sem a hora) está entre inicio e fim, incluídos.</summary>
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

		/// <summary>O período de inicio a fim tem algum dia em comum com o de inicio2 a fim2.</summary>
		public static bool TemInterseccaoPeriodo(this DateTime inicio, DateTime fim, DateTime inicio2, DateTime fim2)
		{
			return inicio <= fim2 && inicio2 <= fim;
		}

		/// <summary>
		/// Dias de inicio a fim, os dois contados (de 01 a 30 são 30 dias); com hora, a diferença
		/// exata (de 01 às 0h a 11 às 12h são 10,5 dias).
		/// </summary>
		public static double DiasDiferenca(DateTime inicio, DateTime fim)
		{
			if (inicio.TimeOfDay == TimeSpan.Zero && fim.TimeOfDay == TimeSpan.Zero) return (fim - inicio).TotalDays + 1;
			return (fim - inicio).TotalDays;
		}

		/// <summary>A data e hora está entre inicio e fim, incluídos.</summary>
		public static bool DataHoraNoPeriodo(DateTime data, DateTime inicio, DateTime fim)
		{
			return data.EstaEntre(inicio, fim);
		}
	}
}
