using Syncfusion.Windows.Forms.Grid;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Coluna da grade: o título (Text) e a propriedade do objeto da linha que ela mostra
	/// (MappingName; sem ela, o texto vem de LoadCellStyle).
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

		/// <summary>Como os valores da coluna se comparam ao ordenar.</summary>
		public System.Collections.IComparer Comparer { get; set; }

		/// <summary>Se a coluna aparece ao criar a grade (GridControl.MostraColuna a mostra ou esconde depois).</summary>
		public bool DefaultVisible { get; set; } = true;
	}
}
