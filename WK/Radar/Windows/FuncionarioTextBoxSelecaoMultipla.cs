using WK.Windows.Filtro;

namespace WK.Radar.Windows
{
	/// <summary>O campo de vários empregados (códigos separados por vírgula), como o filtro o usa.</summary>
	public class FuncionarioTextBoxSelecaoMultipla : FuncionarioTextBox, ISelecaoMultipla
	{
		public FuncionarioTextBoxSelecaoMultipla()
		{
			ExibirDemitidos = true;
			AtivaSelecaoMultipla();
		}
	}
}
