namespace WK.Radar.Folha.Objetos
{
	/// <summary>O vínculo do trabalhador com a empresa: empregado (CLT) ou autônomo.</summary>
	public enum TipoVinculo
	{
		e_clt,
		e_autonomo
	}
}
