using System.ComponentModel;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// The type of the registration number. The names of each type are aliases of the same value: CNPJ,
	/// CGC and PJ (legal entity); CPF and Fisica (individual); PIS and Funcionario (the worker's NIT).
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
