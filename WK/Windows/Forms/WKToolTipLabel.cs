using System.ComponentModel;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Single-line label: text that does not fit ends in an ellipsis and shows in full in the mouse
	/// tooltip. With LinhaSimples false, the text wraps onto several lines.
	/// </summary>
	public class WKToolTipLabel : Label
	{
		public WKToolTipLabel(IContainer container)
		{
			AutoEllipsis = true;
		}

		public bool LinhaSimples
		{
			get { return AutoEllipsis; }
			set { AutoEllipsis = value; }
		}
	}
}
