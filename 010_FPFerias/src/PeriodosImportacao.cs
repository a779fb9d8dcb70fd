using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Folha.Objetos;

namespace FPFerias
{
	/// <summary>
	/// An employee's vacation read from one import line, with the same fields the export writes
	/// (FeriasImportacao): the accrual start and the periods.
	/// </summary>
	public class PeriodosImportacao : FeriasImportacao
	{
		public DateTime DataInicioPeriodoAquisitivo
		{
			get { return DataInicioPeriodoFerias; }
		}

		public IEnumerable<Ferias> Periodos
		{
			get { return ArrayFerias.Select(r => r.CriaFerias()); }
		}
	}
}
