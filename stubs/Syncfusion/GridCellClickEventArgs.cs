// Substituto do tipo da grade comercial que as partes citam (ver README): só os membros usados.
using System;

namespace Syncfusion.Windows.Forms.Grid
{
	public delegate void GridCellClickEventHandler(object sender, GridCellClickEventArgs e);

	/// <summary>Um clique numa célula: a linha, contada a partir de 1 (a 0 é o cabeçalho).</summary>
	public class GridCellClickEventArgs : EventArgs
	{
		public GridCellClickEventArgs(int rowIndex)
		{
			RowIndex = rowIndex;
		}

		public int RowIndex { get; private set; }
	}
}
