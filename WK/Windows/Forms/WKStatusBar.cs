using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>A barra de status das telas de registros: mostra quando a lista está filtrada.</summary>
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
