namespace WK.Radar.Folha.Objetos
{
	/// <summary>O que um totalizador da folha do empregado acumula.</summary>
	public enum TipoAcumulador
	{
		Proventos = 1,
		INSS,
		IRRF,
		BaseFGTS,
		FGTS,
		FGTS13,
		/// <summary>A multa rescisória do FGTS (recolhida pela GRRF).</summary>
		MultaFGTS
	}
}
