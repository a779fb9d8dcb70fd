using System.Collections;

namespace WK.Windows.Forms.Grid
{
	/// <summary>Sorts the grid column by value (DateTime), not by text.</summary>
	public class DateTimeComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			return ((System.DateTime)x).CompareTo((System.DateTime)y);
		}
	}
}
