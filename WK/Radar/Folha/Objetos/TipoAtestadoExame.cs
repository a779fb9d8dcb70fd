using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// O tipo do atestado (ASO) ou exame. Exame, Mudanca, Outro e NaoClassificado são apelidos de
	/// Admissional, MudancaFuncao, Retorno e NaoObrigatorio.
	/// </summary>
	public enum TipoAtestadoExame
	{
		[Description("Não obrigatório")]
		NaoObrigatorio,
		[Description("Admissional")]
		Admissional,
		[Description("Periódico")]
		Periodico,
		[Description("Mudança de função")]
		MudancaFuncao,
		[Description("Retorno ao trabalho")]
		Retorno,
		[Description("Demissional")]
		Demissional,
		NaoClassificado = NaoObrigatorio,
		Exame = Admissional,
		Mudanca = MudancaFuncao,
		Outro = Retorno
	}
}
