/*
 * Contract types, each with a Description display text, numbered from 0 (PorTempoIndeterminado) to
 * 5 (Temporario) in declaration order.
 */
using System.ComponentModel;

namespace WK.Radar.Objetos
{
	public enum TipoContrato
	{
		[Description("Por tempo indeterminado")]
		PorTempoIndeterminado,
		[Description("Experiência")]
		Experiencia,
		[Description("Por prazo determinado")]
		PorPrazoDeterminado,
		[Description("Por obra ou serviço")]
		PorObraServico,
		[Description("Aprendiz")]
		Aprendiz,
		[Description("Temporário")]
		Temporario
	}
}
