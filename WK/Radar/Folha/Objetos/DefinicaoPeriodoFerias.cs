using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// A vacation leave and cash allowance period, with the return and payment dates. The days come
	/// from the dates: start to end, both included (with a time of day, the exact difference).
	/// </summary>
	public class DefinicaoPeriodoFerias
	{
		public DateTime DataInicio { get; set; }
		public DateTime DataTermino { get; set; }
		public DateTime DataInicioAbonoPecuniario { get; set; }
		public DateTime DataTerminoAbonoPecuniario { get; set; }
		public DateTime DataRetorno { get; set; }
		public DateTime DataPagamento { get; set; }
		public bool PagarMulta { get; set; }
		public bool Adiantar13Salario { get; set; }
		public bool AnteciparFerias { get; set; }
		public bool Simulado { get; set; }
		public bool ProporcionalizarDeducaoIRRF { get; set; }
		public bool TotalDiasAbonoInicioFerias { get; set; }

		public decimal DiasGozo
		{
			get { return Dias(DataInicio, DataTermino); }
		}

		public decimal DiasAbonoPecuniario
		{
			get { return Dias(DataInicioAbonoPecuniario, DataTerminoAbonoPecuniario); }
		}

		static decimal Dias(DateTime inicio, DateTime termino)
		{
			if (inicio == DateTime.MinValue || termino == DateTime.MinValue) return 0;
			return (decimal)DateTimeHelper.DiasDiferenca(inicio, termino);
		}
	}
}
