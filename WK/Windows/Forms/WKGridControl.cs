using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// A grade por dentro, com linhas e colunas contadas a partir de 1 (a 0 é o cabeçalho).
	/// </summary>
	public class WKGridControl
	{
		readonly DataGridView grade;

		internal WKGridControl(DataGridView grade)
		{
			this.grade = grade;
		}

		/// <summary>Rola a grade até a célula, se ela não está à vista.</summary>
		public void ScrollCellInView(int linha, int coluna)
		{
			if (linha < 1 || linha > grade.Rows.Count || grade.Rows[linha - 1].Displayed) return;
			grade.FirstDisplayedScrollingRowIndex = linha - 1;
		}
	}
}
