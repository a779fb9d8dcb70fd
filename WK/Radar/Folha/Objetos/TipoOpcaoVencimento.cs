using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// The certificates and contracts an expiry notification includes. MudancaAtividade and
	/// MudancaFuncao are the same value.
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
