/*
 * Status of a vacation accrual period, as kept in SituacaoFerias; each Description is the text
 * shown for it.
 */
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	public enum TipoSituacaoFerias
	{
		[Description("Aguardando indicação")]
		AguardandoIndicacao,
		[Description("Em gozo")]
		Gozo,
		/// <summary>
		/// ConcessaoGozo is shown as partial leave.
		/// </summary>
		[Description("Gozo parcial")]
		ConcessaoGozo,
		[Description("Gozo interrompido")]
		GozoInterrompido,
		[Description("Gozadas")]
		Gozadas,
		[Description("Negociar férias")]
		NegociarFerias,
		/// <summary>
		/// PorNegociar is shown as still accruing.
		/// </summary>
		[Description("Em aquisição")]
		PorNegociar,
		[Description("Não tem direito")]
		NaoTemDireito,
		[Description("Rescindido")]
		NaoTemFeriasRescindido,
		[Description("Direito indevido")]
		DireitoIndevido
	}
}
