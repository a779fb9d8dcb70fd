namespace WK.Radar
{
	/// <summary>The date the report shows in its header.</summary>
	public enum TipoDataRelatorio
	{
		desconhecida
	}
}
