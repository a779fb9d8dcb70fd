namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// The type of an expiry found. Each type has more than one name in the files; the aliases are
	/// the same value.
	/// </summary>
	public enum TipoOcorrenciaVencimento
	{
		Atestado = 1,
		CNH,
		CarteiraEstrangeira,
		Contratos,
		Prorrogacao,
		Exame,
		Ferias,
		AfastamentoRetorno,
		CTPS,
		PIS,
		CartaoDePonto,
		AtestadosVencidos = Atestado,
		CNHsVencidas = CNH,
		CarteiraEstrangeiraVencida = CarteiraEstrangeira,
		ProrrogacoesContratos = Prorrogacao,
		ExamesVencidos = Exame,
		Férias = Ferias
	}
}
