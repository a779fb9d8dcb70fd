namespace WK.Radar.Windows
{
	/// <summary>The order of the nodes in a register tree.</summary>
	public enum TipoOrdenacaoTreeView
	{
		Codigo,
		Nome
	}
}
