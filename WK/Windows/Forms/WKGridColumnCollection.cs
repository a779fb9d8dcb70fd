using System.Collections.Generic;

namespace WK.Windows.Forms
{
	public class WKGridColumnCollection : List<WKGridColumn>
	{
	}
}
