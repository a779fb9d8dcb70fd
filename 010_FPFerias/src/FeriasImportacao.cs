using System;
using System.Collections.Generic;

namespace FPFerias
{
	/// <summary>
	/// As férias de um empregado como a exportação as escreve, numa linha: o empregado, o início do
	/// primeiro período aquisitivo e os períodos (ArrayFerias).
	/// </summary>
	public class FeriasImportacao
	{
		public uint IdFuncionario { get; set; }
		public DateTime DataInicioPeriodoFerias { get; set; }
		public List<FeriasRegistros> ArrayFerias { get; set; } = new List<FeriasRegistros>();
	}
}
