/*
 * Wraps WKGrid's DataGridView so callers can clear its row selection.
 */
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKGridSelections
	{
		readonly DataGridView grade;

		internal WKGridSelections(DataGridView grade)
		{
			this.grade = grade;
		}

		public void Clear()
		{
			grade.ClearSelection();
		}
	}
}
