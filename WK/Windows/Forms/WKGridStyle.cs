using System.Drawing;

namespace WK.Windows.Forms
{
	/// <summary>O texto e a cor de uma célula da grade.</summary>
	public class WKGridStyle
	{
		public string Text { get; set; }

		public Color TextColor { get; set; } = Color.Empty;
	}
}
