/*
 * The company's payroll settings, with the due-date notices list created empty so callers can add
 * to it at once.
 */
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The company's payroll properties.</summary>
	public class PropriedadesFolha
	{
		public PropriedadesFolha()
		{
			ComunicacaoVencimentos = new List<ComunicacaoVencimento>();
		}

		public List<ComunicacaoVencimento> ComunicacaoVencimentos { get; set; }
	}
}
