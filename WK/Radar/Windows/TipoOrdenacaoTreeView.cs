namespace WK.Radar.Windows
{
	/// <summary>A ordem dos nós de uma árvore de cadastros.</summary>
	public enum TipoOrdenacaoTreeView
	{
		Codigo,
		Nome
	}
}
