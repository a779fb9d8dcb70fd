using System.Drawing;

namespace WK.Windows.Forms
{
	/// <summary>The text and colour of one grid cell.</summary>
	public class WKGridStyle
	{
		public string Text { get; set; }

		public Color TextColor { get; set; } = Color.Empty;
	}
}
