namespace WK.Radar.Relatorio.Leiaute
{
	/// <summary>
	/// The editor the layout is made in: text report (WKRel) or print document (WKWrd).
	/// </summary>
	public enum TipoModelador
	{
		WKRel,
		WKWrd
	}
}
