using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Um período de estabilidade do empregado (o tipo pelo código); FinalPeriodo MinValue: sem término.</summary>
	public class EstabilidadeEmpregado
	{
		public ushort Codigo { get; set; }
		public DateTime InicioPeriodo { get; set; }
		public DateTime FinalPeriodo { get; set; }
	}
}
