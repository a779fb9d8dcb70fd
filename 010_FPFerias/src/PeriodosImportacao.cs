using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Folha.Objetos;

namespace FPFerias
{
	/// <summary>
	/// As férias de um empregado lidas de uma linha da importação, com os mesmos campos que a
	/// exportação escreve (FeriasImportacao): o início aquisitivo e os períodos.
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
