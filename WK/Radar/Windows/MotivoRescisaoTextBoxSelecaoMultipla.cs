using WK.Windows.Filtro;

namespace WK.Radar.Windows
{
	/// <summary>Several termination reasons (comma-separated codes), as used by the filter.</summary>
	public class MotivoRescisaoTextBoxSelecaoMultipla : MotivoRescisaoTextBox, ISelecaoMultipla
	{
		public MotivoRescisaoTextBoxSelecaoMultipla()
		{
			AtivaSelecaoMultipla();
		}
	}
}
