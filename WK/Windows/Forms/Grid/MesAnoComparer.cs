using System.Collections;

namespace WK.Windows.Forms.Grid
{
	/// <summary>Ordena a coluna da grade pelo valor (MesAno), não pelo texto.</summary>
	public class MesAnoComparer : IComparer
	{
		public int Compare(object x, object y)
		{
			return ((WK.MesAno)x).CompareTo((WK.MesAno)y);
		}
	}
}
