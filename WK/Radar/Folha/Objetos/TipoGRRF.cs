namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// O tipo da guia de recolhimento rescisório do FGTS: a da rescisão e do complemento normal, a do
	/// complemento por acordo judicial e a dos demais complementos (MP 801/2014).
	/// </summary>
	public enum TipoGRRF
	{
		RESCISÃO_COMPLEMENTAR_NORMAL,
		RESCISÃO_COMPLEMENTAR_ACORDO_JUDICIAL,
		RESCISÃO_COMPLEMENTAR_MD_801_2014
	}
}
