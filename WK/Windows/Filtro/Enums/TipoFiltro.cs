namespace WK.Windows.Filtro.Enums
{
	/// <summary>Um valor só (igual a ele) ou um intervalo (de, até; um lado em branco não limita).</summary>
	public enum TipoFiltro
	{
		Valor,
		Intervalo
	}
}
