/*
 * Names the termination-reason codes as ushort values, so a MotivoRescisao.Codigo or a
 * Rescisao.CodigoMotivo can be cast to and from it directly.
 */
namespace WK.Radar.Folha.Objetos
{
	/// <summary>The codes of the termination reasons in the system table.</summary>
	public enum FolhaSeMotivoRescisao : ushort
	{
		/// <summary>
		/// Each value is the code kept in the table, so renumbering a member changes which reason
		/// it matches.
		/// </summary>
		DispensaSemJustaCausa = 1,
		CulpaReciproca = 3,
		RescisaoIndireta = 4,
		TerminoContratoTrabalho = 5,
		ProrrogacaoExperiencia = 6,
		Pedido = 7,
		ContratoMenor = 8,
		TransferenciaEmpresa = 9,
		Aposentadoria = 10,
		AposentadoriaVantagem = 11,
		FalenciaEmpresa = 12,
		RecuperacaoEmpresa = 13,
		EncerramentoAtividadesEmpresa = 14,
		Morte = 15,
		FalecimentoEmpregado = 16,
		MortePorAcidenteTrabalho = 17,
		MortePorDoencaTrabalho = 18,
		MorteClt = 19,
		MorteMilitarPublico = 20,
		MorteServidorPublico = 21,
		MorteAvulsoPortuario = 22,
		FechamentoEmpresa = 23,
		FechamentoEstabelecimento = 24,
		DomesticoDispensaSemJustaCausa = 25,
		DomesticoMortePatrao = 26,
		Diretor = 27,
		Rural = 28
	}
}
