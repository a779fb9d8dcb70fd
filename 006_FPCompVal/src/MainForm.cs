#region Using Directives
using System.Windows.Forms;
#endregion
namespace FPCompVal
{
    /// <summary>
    /// Tela principal: RadarWinApp.Run a abre com o título do programa e a empresa aberta.
    /// </summary>
    public class MainForm : Form
    {
    }
}
