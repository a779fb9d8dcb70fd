using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>O resultado de um cálculo para um empregado: os seus totalizadores.</summary>
	public class FolhaFuncionario
	{
		public uint Id { get; set; }
		public uint IdCalculo { get; set; }
		public uint IdFuncionario { get; set; }
		public List<Totalizador> Totalizadores { get; set; } = new List<Totalizador>();

		/// <summary>Os valores calculados, evento a evento.</summary>
		public List<EventoCalculado> Eventos { get; set; } = new List<EventoCalculado>();

		public Totalizador[] GetTotalizadores()
		{
			return Totalizadores.ToArray();
		}
	}
}
