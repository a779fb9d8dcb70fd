using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>The status bar of record screens: shows when the list is filtered.</summary>
	public class WKStatusBar : StatusStrip
	{
		readonly ToolStripStatusLabel filtro = new ToolStripStatusLabel("Filtro ativo") { Visible = false };

		public WKStatusBar()
		{
			Items.Add(filtro);
		}

		public bool ExibirFiltro
		{
			get { return filtro.Visible; }
			set { filtro.Visible = value; }
		}
	}
}
