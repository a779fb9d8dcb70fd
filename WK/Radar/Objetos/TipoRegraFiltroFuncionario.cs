namespace WK.Radar.Objetos
{
	/// <summary>What the filter rule picks employees for: selection in a list.</summary>
	public enum TipoRegraFiltroFuncionario
	{
		Selecao
	}
}
