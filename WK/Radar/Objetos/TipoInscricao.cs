using System.ComponentModel;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// O tipo do número de inscrição. Os nomes de cada tipo são apelidos do mesmo valor: CNPJ, CGC e
	/// PJ (pessoa jurídica); CPF e Fisica (pessoa física); PIS e Funcionario (o NIT do trabalhador).
	/// </summary>
	public enum TipoInscricao
	{
		[Description("(Nenhum)")]
		Nulo,
		Nenhum = Nulo,
		CNPJ,
		CGC = CNPJ,
		PJ = CNPJ,
		CPF,
		Fisica = CPF,
		CEI,
		[Description("NIT/PIS/PASEP")]
		PIS,
		Funcionario = PIS,
		Outros,
		CAEPF,
		CNO,
		[Description("CNO Beneficiário")]
		BeneficiarioCNO,
		[Description("CNO Obra")]
		ObraCNO,
		[Description("CNO Proprietário")]
		ProprietarioCNO,
		[Description("CNO Proprietário do Terreno")]
		ProrietarioTerrenoCNO,
		[Description("CNO Tomador")]
		TomadorCNO,
		Relacionamento,
		Estrangeiro
	}
}
