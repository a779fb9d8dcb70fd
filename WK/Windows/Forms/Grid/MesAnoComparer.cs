using System.Collections;

namespace WK.Windows.Forms.Grid
{
	/// <summary>Sorts the grid column by value (MesAno), not by text.</summary>
	public class MesAnoComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			return ((WK.MesAno)x).CompareTo((WK.MesAno)y);
		}
	}
}
