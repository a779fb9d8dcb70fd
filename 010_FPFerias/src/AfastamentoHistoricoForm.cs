/*
 * The dialog is built entirely in the constructor. The given HistoricoAfastamento array becomes
 * the grid's data source, and four columns bind to its DataInicio, DataTermino, Dias and Motivo
 * properties. Fechar closes it with DialogResult.Cancel. The grid is reloaded last, after the
 * columns and the layout are set.
 */
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace FPFerias
{
	/// <summary>The leaves that fell in the accrual period: start, end, days and reason.</summary>
	public class AfastamentoHistoricoForm : Form
	{
		private WKGrid afastamentosGrid;
		private Button fecharButton;

		public AfastamentoHistoricoForm(HistoricoAfastamento[] historicos)
		{
			// The rows come from the historicos array given to the constructor.
			this.afastamentosGrid = new WKGrid { Dock = DockStyle.Fill, Name = "afastamentosGrid", DataSource = historicos };
			this.afastamentosGrid.Columns.AddRange(new WKGridColumn[] {
				new WKGridColumn("Início", 90, "DataInicio") { HorizontalAlignment = GridHorizontalAlignment.Center },
				new WKGridColumn("Término", 90, "DataTermino") { HorizontalAlignment = GridHorizontalAlignment.Center },
				new WKGridColumn("Dias", 60, "Dias") { HorizontalAlignment = GridHorizontalAlignment.Right },
				new WKGridColumn("Motivo", 200, "Motivo") });
			this.fecharButton = new Button { Text = "Fechar", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom, Name = "fecharButton" };
			// The Fill grid is added before the Bottom button because WinForms docks controls from
			// the end of the collection. The button takes its strip at the bottom first, and the
			// grid fills what remains.
			this.Controls.Add(this.afastamentosGrid);
			this.Controls.Add(this.fecharButton);
			// Esc presses Fechar, whose DialogResult.Cancel ends the dialog when it is shown
			// modally.
			this.CancelButton = this.fecharButton;
			this.ClientSize = new Size(460, 220);
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Histórico de Afastamentos";
			this.afastamentosGrid.Reload();
		}
	}
}
