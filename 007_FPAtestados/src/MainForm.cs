using System.Windows.Forms;

namespace FPAtestados
{
	/// <summary>
	/// Tela principal: RadarWinApp.Run a abre com o nome do programa e a empresa aberta.
	/// </summary>
	public class MainForm : Form
	{
	}
}
