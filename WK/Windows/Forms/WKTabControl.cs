using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>Tabs; with DrawMode OwnerDrawFixed, it writes each tab's title itself.</summary>
	public class WKTabControl : TabControl
	{
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, ForeColor);
			base.OnDrawItem(e);
		}
	}
}
