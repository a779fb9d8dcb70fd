/*
 * Carrier types; each Description is the text shown for it.
 */
using System.ComponentModel;

namespace WK.Radar.Objetos
{
	public enum TipoTransportadorAutonomo
	{
		[Description("(Nenhum)")]
		Nenhum,
		[Description("Pessoa Física")]
		TransportadorAutonomoPessoaFisica
	}
}
