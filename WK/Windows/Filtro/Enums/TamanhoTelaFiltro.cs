/*
 * Sizes of the filter screen, which set its width in FiltroForm.
 */
namespace WK.Windows.Filtro.Enums
{
	public enum TamanhoTelaFiltro
	{
		Pequeno,
		Grande
	}
}
