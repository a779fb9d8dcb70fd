using System;

namespace WK.Windows.Forms
{
	public delegate void LoadCellStyleEventHandler(object sender, LoadCellStyleEventArgs e);

	/// <summary>
	/// Uma célula a mostrar: o objeto da linha, a coluna e o estilo, que o tratador pode mudar.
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

		/// <summary>A linha, a partir de 1.</summary>
		public int RowIndex { get; private set; }

		public WKGridStyle Style { get; private set; }
	}
}
