using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class RadarDataForm : DataForm
	{
	}
}
