using WK.Windows.Forms;

namespace FPFerias.Controls
{
	/// <summary>
	/// The collective vacation grid: the editor's list, with the columns the screen fills.
	/// </summary>
	public class FeriasColetivasGrid : WKGrid
	{
	}
}
