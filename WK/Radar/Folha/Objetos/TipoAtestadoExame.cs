using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// The type of the certificate (ASO) or exam. Exame, Mudanca, Outro and NaoClassificado are
	/// aliases of Admissional, MudancaFuncao, Retorno and NaoObrigatorio.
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
