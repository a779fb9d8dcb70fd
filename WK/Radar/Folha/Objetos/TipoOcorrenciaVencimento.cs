namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// O tipo de um vencimento encontrado. Cada tipo tem mais de um nome nos arquivos; os apelidos
	/// são o mesmo valor.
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
