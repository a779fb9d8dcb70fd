using System.Windows.Forms;

namespace FPAtestados
{
	/// <summary>
	/// Main screen: RadarWinApp.Run opens it with the program's name and the open company.
	/// </summary>
	public class MainForm : Form
	{
	}
}
