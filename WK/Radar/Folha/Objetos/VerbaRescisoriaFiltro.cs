using System;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The search for the reason's items at the employee's dismissal.</summary>
	public class VerbaRescisoriaFiltro
	{
		public ushort CodigoMotivo { get; set; }
		public DateTime DataDemissao { get; set; }
		public DateTime DataAdmissao { get; set; }
		public TipoContrato TipoContrato { get; set; }
	}
}
