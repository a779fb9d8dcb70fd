/*
 * Lists the current company's provision calculations by code and competence, and refills the grid
 * whenever a company is initialized.
 */
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace FPCalcProv
{
	/// <summary>
	/// The company's provision calculations, one per competence; a right click on one offers to
	/// view it.
	/// </summary>
	public class MainForm : Form
	{
		private CalculoGrid calculoGrid;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn competenciaGridColumn;

		public MainForm()
		{
			InitializeComponent();
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.calculoGrid = new CalculoGrid();
			this.codigoGridColumn = new WKGridColumn();
			this.competenciaGridColumn = new WKGridColumn();
			// 
			// calculoGrid
			// 
			this.codigoGridColumn.MappingName = "Id";
			this.codigoGridColumn.Text = "Código";
			this.codigoGridColumn.DefaultWidth = 60;
			this.competenciaGridColumn.MappingName = "Competencia";
			this.competenciaGridColumn.Text = "Competência";
			this.calculoGrid.Columns.AddRange(new WKGridColumn[] { this.codigoGridColumn, this.competenciaGridColumn });
			this.calculoGrid.Dock = DockStyle.Fill;
			this.calculoGrid.Name = "calculoGrid";
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Controls.Add(this.calculoGrid);
			this.Name = "MainForm";
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// Each initialization replaces the data source with a fresh query of that company, and
			// Reload redraws the grid from it.
			calculoGrid.DataSource = new Repositorio<CalculoProvisao>(e.Empresa).Busca();
			calculoGrid.Reload();
		}
	}
}
