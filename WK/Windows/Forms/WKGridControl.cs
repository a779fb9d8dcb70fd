using System.Collections.Generic;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// The grid's internals, with rows and columns counted from 1 (0 is the header).
	/// </summary>
	public class WKGridControl
	{
		readonly WKGrid grid;
		readonly DataGridView grade;
		readonly List<object> itens;

		internal WKGridControl(WKGrid grid, DataGridView grade, List<object> itens)
		{
			this.grid = grid;
			this.grade = grade;
			this.itens = itens;
		}

		/// <summary>The row's object; null outside the rows.</summary>
		public object GetDataSourceFromRow(int linha)
		{
			return linha >= 1 && linha <= itens.Count ? itens[linha - 1] : null;
		}

		/// <summary>Scrolls the grid to the cell, if it is not in view.</summary>
		public void ScrollCellInView(int linha, int coluna)
		{
			if (linha < 1 || linha > grade.Rows.Count || grade.Rows[linha - 1].Displayed) return;
			grade.FirstDisplayedScrollingRowIndex = linha - 1;
		}

		/// <summary>
		/// Ask for the style (LoadCellStyle) of every cell: the grid always asks for it anyway.
		/// </summary>
		public bool ForcarLoadCellStyle { get; set; }

		/// <summary>Reads the grid's list again and rebuilds the rows.</summary>
		public void Reload()
		{
			grid.Reload();
		}

		/// <summary>Suspends the grid's drawing until EndUpdate.</summary>
		public void BeginUpdate()
		{
			grade.SuspendLayout();
		}

		public void EndUpdate()
		{
			grade.ResumeLayout();
		}

		/// <summary>Double click on a cell (the row counted from 1; 0 is the header).</summary>
		public event Syncfusion.Windows.Forms.Grid.GridCellClickEventHandler CellDoubleClick
		{
			add { grid.CellDoubleClick += value; }
			remove { grid.CellDoubleClick -= value; }
		}

		public event KeyEventHandler KeyDown
		{
			add { grade.KeyDown += value; }
			remove { grade.KeyDown -= value; }
		}

		public void MostraColuna(WKGridColumn coluna, bool visivel)
		{
			grid.CriaColunas();
			grade.Columns[grid.Columns.IndexOf(coluna)].Visible = visivel;
		}
	}
}
