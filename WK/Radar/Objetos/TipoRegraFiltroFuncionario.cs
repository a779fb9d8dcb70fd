namespace WK.Radar.Objetos
{
	/// <summary>Para que a regra de filtro escolhe os funcionários: a seleção numa lista.</summary>
	public enum TipoRegraFiltroFuncionario
	{
		Selecao
	}
}
