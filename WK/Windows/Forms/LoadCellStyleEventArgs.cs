using System;

namespace WK.Windows.Forms
{
	public delegate void LoadCellStyleEventHandler(object sender, LoadCellStyleEventArgs e);

	/// <summary>
	/// A cell about to be shown: the row's object, the column and the style, which the handler may
	/// change.
	/// </summary>
	public class LoadCellStyleEventArgs : EventArgs
	{
		public LoadCellStyleEventArgs(object dataSource, WKGridColumn column, int rowIndex, WKGridStyle style)
		{
			DataSource = dataSource;
			Column = column;
			RowIndex = rowIndex;
			Style = style;
		}

		public object DataSource { get; private set; }

		public WKGridColumn Column { get; private set; }

		/// <summary>The row, from 1.</summary>
		public int RowIndex { get; private set; }

		public WKGridStyle Style { get; private set; }
	}
}
