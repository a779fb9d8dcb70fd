namespace WK.Windows.Filtro
{
	/// <summary>Restricts the items that a selection field of the filter offers.</summary>
	public abstract class FiltroBase
	{
	}
}
