/*
 * Holds one employee's results from one calculation (IdCalculo) with its totals and calculated
 * events; FolhaFuncionarioCollection looks these up by IdFuncionario.
 */
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The result of a calculation for one employee: their totals.</summary>
	public class FolhaFuncionario
	{
		public uint Id { get; set; }
		public uint IdCalculo { get; set; }
		public uint IdFuncionario { get; set; }
		public List<Totalizador> Totalizadores { get; set; } = new List<Totalizador>();

		public List<EventoCalculado> Eventos { get; set; } = new List<EventoCalculado>();

		public Totalizador[] GetTotalizadores()
		{
			// ToArray makes a new array, so adding or removing items in it leaves Totalizadores
			// unchanged.
			return Totalizadores.ToArray();
		}
	}
}
