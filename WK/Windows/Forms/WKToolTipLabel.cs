using System.ComponentModel;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Rótulo de uma linha: o texto que não cabe termina em reticências e aparece inteiro na dica
	/// do mouse. Com LinhaSimples falso, o texto quebra em linhas.
	/// </summary>
	public class WKToolTipLabel : Label
	{
		public WKToolTipLabel(IContainer container)
		{
			AutoEllipsis = true;
		}

		public bool LinhaSimples
		{
			get { return AutoEllipsis; }
			set { AutoEllipsis = value; }
		}
	}
}
