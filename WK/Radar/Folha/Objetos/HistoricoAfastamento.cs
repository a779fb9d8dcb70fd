using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// An absence of the employee (illness, accident, leave) that fell in an accrual period.
	/// </summary>
	public class HistoricoAfastamento
	{
		public DateTime DataInicio { get; set; }
		public DateTime DataTermino { get; set; }
		public string Motivo { get; set; }

		public decimal Dias
		{
			get { return (decimal)DateTimeHelper.DiasDiferenca(DataInicio, DataTermino); }
		}
	}
}
