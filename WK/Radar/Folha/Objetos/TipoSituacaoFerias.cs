namespace WK.Radar.Folha.Objetos
{
	public enum TipoSituacaoFerias
	{
		AguardandoIndicacao,
		Gozo,
		ConcessaoGozo,
		GozoInterrompido
	}
}
