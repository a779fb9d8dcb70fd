/*
 * Third-party kinds as flags, one bit each from 1 to 32768, so filters can combine several with |;
 * Description holds the text shown.
 */
using System;
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The third party's kind; the filters combine several.</summary>
	[Flags]
	public enum TipoTerceiro
	{
		/// <summary>
		/// Zero, the kind TerceiroBase and groups report; NaoTerceiro is the same value.
		/// </summary>
		[Description("(Nenhuma)")]
		Nulo = 0,
		NaoTerceiro = Nulo,
		[Description("Autônomo")]
		TerceiroAutonomo = 1,
		[Description("Alimentação")]
		Alimentacao = 2,
		[Description("Contribuinte Individual")]
		ContribuinteIndividual = 4,
		[Description("Plano de Saúde")]
		PlanoSaude = 8,
		/// <summary>
		/// Seguradora, Transporte, Filial and Geral carry no Description.
		/// </summary>
		Seguradora = 16,
		Transporte = 32,
		[Description("Cooperativa de Trabalho")]
		CooperativaTrabalho = 64,
		[Description("Cooperativa de Trabalho - Médico")]
		CooperativaTrabalhoMedico = 128,
		[Description("Cooperativa de Trabalho - Odontológica")]
		CooperativaTrabalhoOdontologica = 256,
		[Description("Produtor Rural")]
		ProdutorRural = 512,
		Filial = 1024,
		Geral = 2048,
		[Description("Tomador de Serviços")]
		TomadorServicos = 4096,
		[Description("Obra de Construção Civil")]
		ObraConstrucaoCivil = 8192,
		/// <summary>
		/// InstituicaoEstagio and AgenteIntegradorEstagio carry the descriptions of internship
		/// information and sponsorship resources, not their own names.
		/// </summary>
		[Description("Informações de Estágio")]
		InstituicaoEstagio = 16384,
		[Description("Recursos de Patrocínio")]
		AgenteIntegradorEstagio = 32768,
		/// <summary>
		/// Any third party (in the filter: every third-party record, not group ones).
		/// </summary>
		e_terceiro = ~0
	}
}
