using System.ComponentModel;

namespace WK.Radar.Objetos
{
	public enum TipoContrato
	{
		[Description("Por tempo indeterminado")]
		PorTempoIndeterminado,
		[Description("Experiência")]
		Experiencia
	}
}
