using System.Collections;

namespace WK.Windows.Forms.Grid
{
	/// <summary>Sorts the grid column by value (Decimal), not by text.</summary>
	public class DecimalComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			return ((decimal)x).CompareTo((decimal)y);
		}
	}
}
