using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A característica do terceiro; os filtros somam várias.</summary>
	[Flags]
	public enum TipoTerceiro
	{
		Nulo = 0,
		NaoTerceiro = Nulo,
		TerceiroAutonomo = 1,
		Alimentacao = 2,
		ContribuinteIndividual = 4,
		PlanoSaude = 8,
		Seguradora = 16,
		Transporte = 32,
		CooperativaTrabalho = 64,
		CooperativaTrabalhoMedico = 128,
		CooperativaTrabalhoOdontologica = 256,
		ProdutorRural = 512,
		InstituicaoEstagio = 16384,
		AgenteIntegradorEstagio = 32768,
		/// <summary>Qualquer terceiro (no filtro: todo registro de terceiro, e não de grupo).</summary>
		e_terceiro = ~0
	}
}
