namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// The INSS withholding made by another company: as an employee (per assessment period) or as
	/// self-employed (per competence, with rate and receipt).
	/// </summary>
	public enum TipoRecolhimento
	{
		e_empregado,
		e_autonomo
	}
}
