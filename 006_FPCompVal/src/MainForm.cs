#region Using Directives
using System.Windows.Forms;
#endregion
namespace FPCompVal
{
    /// <summary>
    /// Main screen: RadarWinApp.Run opens it with the program's title and the open company.
    /// </summary>
    public class MainForm : Form
    {
    }
}
