using WK.Windows.Filtro;

namespace WK.Radar.Windows
{
	/// <summary>Several employees (comma-separated codes), as used by the filter.</summary>
	public class FuncionarioTextBoxSelecaoMultipla : FuncionarioTextBox, ISelecaoMultipla
	{
		public FuncionarioTextBoxSelecaoMultipla()
		{
			ExibirDemitidos = true;
			AtivaSelecaoMultipla();
		}
	}
}
