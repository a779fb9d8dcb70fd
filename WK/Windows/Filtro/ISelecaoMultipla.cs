using System.Collections;

namespace WK.Windows.Filtro
{
	/// <summary>
	/// Campo que escolhe vários registros (códigos separados por vírgula), como o do filtro de
	/// empregados.
	/// </summary>
	public interface ISelecaoMultipla
	{
		void AtivaSelecaoMultipla();

		/// <summary>Os registros escolhidos; sem nenhum, a lista vazia.</summary>
		IList ObjetosSelecionados { get; }
	}
}
