using WK.Windows.Filtro;

namespace WK.Radar.Windows
{
	/// <summary>O campo de vários motivos de rescisão (códigos separados por vírgula), como o filtro o usa.</summary>
	public class MotivoRescisaoTextBoxSelecaoMultipla : MotivoRescisaoTextBox, ISelecaoMultipla
	{
		public MotivoRescisaoTextBoxSelecaoMultipla()
		{
			AtivaSelecaoMultipla();
		}
	}
}
