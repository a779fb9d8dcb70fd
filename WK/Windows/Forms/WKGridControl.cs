using System.Collections.Generic;

namespace WK.Windows.Forms
{
	/// <summary>
	/// As linhas da WKGrid pelo número delas (a partir de 1): o objeto que cada uma mostra.
	/// </summary>
	public class WKGridControl
	{
		readonly List<object> itens;

		internal WKGridControl(List<object> itens)
		{
			this.itens = itens;
		}

		/// <summary>O objeto da linha (a partir de 1); null fora das linhas.</summary>
		public object GetDataSourceFromRow(int linha)
		{
			return linha >= 1 && linha <= itens.Count ? itens[linha - 1] : null;
		}
	}
}
