/*
 * Splitter subclass with no members of its own.
 */
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class WKSplitter : Splitter
	{
	}
}
