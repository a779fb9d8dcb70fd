using Syncfusion.Windows.Forms.Grid;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Grid column: the header (Text) and the property of the row's object that it shows
	/// (MappingName; without it, the text comes from LoadCellStyle).
	/// </summary>
	public class WKGridColumn
	{
		public WKGridColumn() { }

		public WKGridColumn(string text, int defaultWidth, string mappingName)
		{
			Text = text;
			DefaultWidth = defaultWidth;
			MappingName = mappingName;
		}

		public string Text { get; set; }

		public string MappingName { get; set; }

		public int DefaultWidth { get; set; } = 100;

		public GridHorizontalAlignment HorizontalAlignment { get; set; }

		/// <summary>How the column's values compare when sorting.</summary>
		public System.Collections.IComparer Comparer { get; set; }

		/// <summary>
		/// Whether the column shows when the grid is created (GridControl.MostraColuna shows or
		/// hides it later).
		/// </summary>
		public bool DefaultVisible { get; set; } = true;
	}
}
