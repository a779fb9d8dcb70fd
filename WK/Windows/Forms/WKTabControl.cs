using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>Abas; com DrawMode OwnerDrawFixed, escreve ela mesma o título de cada aba.</summary>
	public class WKTabControl : TabControl
	{
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, ForeColor);
			base.OnDrawItem(e);
		}
	}
}
