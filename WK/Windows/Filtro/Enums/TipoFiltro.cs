namespace WK.Windows.Filtro.Enums
{
	/// <summary>
	/// A single value (equal to it) or a range (from, to; a blank side does not limit).
	/// </summary>
	public enum TipoFiltro
	{
		Valor,
		Intervalo
	}
}
