namespace WK.Windows.Filtro.Enums
{
	/// <summary>
	/// The order of the fields on the filter screen: higher priorities come first.
	/// </summary>
	public enum PrioridadeFiltro
	{
		MuitoAlta,
		Alta,
		Media,
		Baixa
	}
}
