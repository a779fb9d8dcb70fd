namespace WK.Radar.Folha.Objetos
{
	/// <summary>What a total of the employee's payroll accumulates.</summary>
	public enum TipoAcumulador
	{
		Proventos = 1,
		INSS,
		IRRF,
		BaseFGTS,
		FGTS,
		FGTS13,
		/// <summary>The FGTS termination fine (paid through the GRRF).</summary>
		MultaFGTS
	}
}
