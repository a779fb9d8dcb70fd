using System;
using System.Collections.Generic;

namespace FPFerias
{
	/// <summary>
	/// An employee's vacation as the export writes it, on one line: the employee, the start of the
	/// first accrual period and the periods (ArrayFerias).
	/// </summary>
	public class FeriasImportacao
	{
		public uint IdFuncionario { get; set; }
		public DateTime DataInicioPeriodoFerias { get; set; }
		public List<FeriasRegistros> ArrayFerias { get; set; } = new List<FeriasRegistros>();
	}
}
