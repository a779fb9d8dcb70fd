/*
 * Event data that WKGrid raises when the user chooses a row; rows are numbered from 1, not 0.
 */
using System;

namespace WK.Windows.Forms
{
	public delegate void RowSelectionChangedEventHandler(object sender, RowSelectionChangedEventArgs e);

	public class RowSelectionChangedEventArgs : EventArgs
	{
		public RowSelectionChangedEventArgs(int[] selectedRows)
		{
			SelectedRows = selectedRows;
		}

		/// <summary>The chosen rows, from 1.</summary>
		public int[] SelectedRows { get; private set; }
	}
}
