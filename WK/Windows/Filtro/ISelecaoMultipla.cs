using System.Collections;

namespace WK.Windows.Filtro
{
	/// <summary>
	/// A field that chooses several records (codes separated by commas), like the one in the
	/// employee filter.
	/// </summary>
	public interface ISelecaoMultipla
	{
		void AtivaSelecaoMultipla();

		/// <summary>The chosen records; with none, an empty list.</summary>
		IList ObjetosSelecionados { get; }
	}
}
