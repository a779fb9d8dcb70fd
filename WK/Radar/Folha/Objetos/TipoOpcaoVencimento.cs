using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Os atestados e contratos que uma comunicação de vencimentos inclui. MudancaAtividade e
	/// MudancaFuncao são o mesmo valor.
	/// </summary>
	[Flags]
	public enum TipoOpcaoVencimento
	{
		Admissional = 1,
		Periodico = 2,
		MudancaFuncao = 4,
		Demissional = 8,
		Retorno = 16,
		Atestados = 32,
		ContratoTrabalho = 64,
		ProrrogacaoContrato = 128,
		MudancaAtividade = MudancaFuncao
	}
}
