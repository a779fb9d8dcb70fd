namespace WK.Radar.Relatorio.Leiaute
{
	/// <summary>O editor em que o leiaute é feito: relatório em texto (WKRel) ou documento para impressão (WKWrd).</summary>
	public enum TipoModelador
	{
		WKRel,
		WKWrd
	}
}
