/*
 * Ordered list of WKGridColumn; WKGrid builds one grid column per entry, in order.
 */
using System.Collections.Generic;

namespace WK.Windows.Forms
{
	public class WKGridColumnCollection : List<WKGridColumn>
	{
		public WKGridColumnCollection() { }

		public WKGridColumnCollection(params WKGridColumn[] colunas) : base(colunas) { }
	}
}
