using System.Collections;

namespace WK.Windows.Forms.Grid
{
	/// <summary>Ordena a coluna da grade pelo valor (Decimal), não pelo texto.</summary>
	public class DecimalComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			return ((decimal)x).CompareTo((decimal)y);
		}
	}
}
