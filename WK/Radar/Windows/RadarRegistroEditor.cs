using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Editor de registros das telas do sistema, sobre a empresa aberta.
	/// </summary>
	public class RadarRegistroEditor : RegistroEditor
	{
	}
}
