using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>As linhas selecionadas da grade.</summary>
	public class WKGridSelections
	{
		readonly DataGridView grade;

		internal WKGridSelections(DataGridView grade)
		{
			this.grade = grade;
		}

		/// <summary>Nenhuma linha fica selecionada.</summary>
		public void Clear()
		{
			grade.ClearSelection();
		}
	}
}
