using System.Collections;

namespace WK.Windows.Forms.Grid
{
	/// <summary>Ordena a coluna da grade pelo valor (DateTime), não pelo texto.</summary>
	public class DateTimeComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			return ((System.DateTime)x).CompareTo((System.DateTime)y);
		}
	}
}
