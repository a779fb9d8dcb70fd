namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// The type of the FGTS termination payment slip: the one for the termination and the normal
	/// complement, the one for a complement by court settlement and the one for the other
	/// complements (MP 801/2014).
	/// </summary>
	public enum TipoGRRF
	{
		RESCISÃO_COMPLEMENTAR_NORMAL,
		RESCISÃO_COMPLEMENTAR_ACORDO_JUDICIAL,
		RESCISÃO_COMPLEMENTAR_MD_801_2014
	}
}
