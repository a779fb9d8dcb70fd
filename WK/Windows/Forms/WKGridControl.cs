using System.Collections.Generic;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// A grade por dentro, com linhas e colunas contadas a partir de 1 (a 0 é o cabeçalho).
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

		/// <summary>O objeto da linha; null fora das linhas.</summary>
		public object GetDataSourceFromRow(int linha)
		{
			return linha >= 1 && linha <= itens.Count ? itens[linha - 1] : null;
		}

		/// <summary>Rola a grade até a célula, se ela não está à vista.</summary>
		public void ScrollCellInView(int linha, int coluna)
		{
			if (linha < 1 || linha > grade.Rows.Count || grade.Rows[linha - 1].Displayed) return;
			grade.FirstDisplayedScrollingRowIndex = linha - 1;
		}

		/// <summary>Pedir o estilo (LoadCellStyle) de toda célula: a grade já o pede sempre.</summary>
		public bool ForcarLoadCellStyle { get; set; }

		/// <summary>Lê de novo a lista da grade e refaz as linhas.</summary>
		public void Reload()
		{
			grid.Reload();
		}

		/// <summary>Suspende o desenho da grade até EndUpdate.</summary>
		public void BeginUpdate()
		{
			grade.SuspendLayout();
		}

		public void EndUpdate()
		{
			grade.ResumeLayout();
		}

		/// <summary>Clique duplo numa célula (a linha a partir de 1; a 0 é o cabeçalho).</summary>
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

		/// <summary>Mostra ou esconde a coluna.</summary>
		public void MostraColuna(WKGridColumn coluna, bool visivel)
		{
			grid.CriaColunas();
			grade.Columns[grid.Columns.IndexOf(coluna)].Visible = visivel;
		}
	}
}
