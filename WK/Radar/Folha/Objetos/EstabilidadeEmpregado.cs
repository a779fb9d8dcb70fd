using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// An employee's job stability period (the type by the code); FinalPeriodo MinValue: no end.
	/// </summary>
	public class EstabilidadeEmpregado
	{
		public ushort Codigo { get; set; }
		public DateTime InicioPeriodo { get; set; }
		public DateTime FinalPeriodo { get; set; }
	}
}
