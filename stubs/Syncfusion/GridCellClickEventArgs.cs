// Stand-in for the commercial grid's type that the parts name (see README): only the members used.
using System;

namespace Syncfusion.Windows.Forms.Grid
{
	public delegate void GridCellClickEventHandler(object sender, GridCellClickEventArgs e);

	/// <summary>A click on a cell: the row, counted from 1 (row 0 is the header).</summary>
	public class GridCellClickEventArgs : EventArgs
	{
		public GridCellClickEventArgs(int rowIndex)
		{
			RowIndex = rowIndex;
		}

		public int RowIndex { get; private set; }
	}
}
