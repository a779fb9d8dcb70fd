namespace WK.Windows.Filtro
{
	/// <summary>Restrição dos itens que um campo de seleção do filtro oferece.</summary>
	public abstract class FiltroBase
	{
	}
}
