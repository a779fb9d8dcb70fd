using System;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A busca das verbas do motivo na demissão do empregado.</summary>
	public class VerbaRescisoriaFiltro
	{
		public ushort CodigoMotivo { get; set; }
		public DateTime DataDemissao { get; set; }
		public DateTime DataAdmissao { get; set; }
		public TipoContrato TipoContrato { get; set; }
	}
}
