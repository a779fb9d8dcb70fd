// Stand-in for the commercial grid's type that the parts name (see README): only the values used.
namespace Syncfusion.Windows.Forms.Grid
{
	public enum GridHorizontalAlignment
	{
		Left,
		Center,
		Right
	}
}
