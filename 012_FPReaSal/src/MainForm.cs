/*
 * Hosts the collective salary adjustment screen. The tab's user control lends its editor, action
 * label, OK and Cancel buttons and field panel to the form's record editing through MostraParte,
 * and the top buttons then act on that control's editor. When a company is open, the constructor
 * also builds a filter of adjustments, hooks its results to the control and passes the helper to
 * the control's grid. The import and export buttons open modal dialogs bound to this form.
 */
using System;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using WK.Windows.Forms;

namespace FPReaSal
{
	/// <summary>
	/// Salary adjustments: the "Reajuste Salarial Coletivo" tab. The tab hands its editor, action
	/// label, OK and Cancel buttons and field panel to the screen's record editing; the buttons at
	/// the top add, delete (when the tab allows it), filter the list and import or export the
	/// employees' salaries.
	/// </summary>
	public class MainForm : RadarDataForm
	{
		private Panel botoesPanel;
		private Button incluirButton;
		private Button excluirButton;
		private Button filtroButton;
		private Button importarButton;
		private Button exportarButton;
		private TabControl reajustesTabControl;
		private TabPage coletivoTabPage;
		private ColetivoUserControl coletivoUserControl;
		private RadarStatusBar statusBar;
		/// <summary>
		/// The part whose editor the top buttons drive; MostraParte sets it.
		/// </summary>
		private ReajusteSalarialUserControl parte;
		private FiltroHelper<ReajusteSalarial> filtroHelper;
		private Form filtroForm;

		public MainForm()
		{
			InitializeComponent();
			this.coletivoUserControl.Editor.StatusBar = this.statusBar;
			// This must run before CriaFiltro, which subscribes this.parte's filter handler and
			// needs parte to be set.
			MostraParte(this.coletivoUserControl);
			// The filter and its dialog are built only when a company is open at construction.
			if (RadarInstance.TemEmpresaAberta)
			{
				CriaFiltro(RadarInstance.EmpresaAtual);
			}
		}

		private void InitializeComponent()
		{
			this.botoesPanel = new Panel();
			this.incluirButton = new Button();
			this.excluirButton = new Button();
			this.filtroButton = new Button();
			this.importarButton = new Button();
			this.exportarButton = new Button();
			this.reajustesTabControl = new TabControl();
			this.coletivoTabPage = new TabPage();
			this.coletivoUserControl = new ColetivoUserControl();
			this.statusBar = new RadarStatusBar();
			// 
			// botoesPanel
			// 
			this.incluirButton.Location = new System.Drawing.Point(8, 6);
			this.incluirButton.Name = "incluirButton";
			this.incluirButton.Text = "Incluir";
			this.incluirButton.CausesValidation = false;
			this.incluirButton.Click += new EventHandler(this.incluirButton_Click);
			this.excluirButton.Location = new System.Drawing.Point(88, 6);
			this.excluirButton.Name = "excluirButton";
			this.excluirButton.Text = "Excluir";
			this.excluirButton.CausesValidation = false;
			this.excluirButton.Click += new EventHandler(this.excluirButton_Click);
			this.filtroButton.Location = new System.Drawing.Point(168, 6);
			this.filtroButton.Name = "filtroButton";
			this.filtroButton.Text = "Filtro...";
			this.filtroButton.CausesValidation = false;
			this.filtroButton.Click += new EventHandler(this.filtroButton_Click);
			this.importarButton.Location = new System.Drawing.Point(248, 6);
			this.importarButton.Name = "importarButton";
			this.importarButton.Text = "Importar...";
			this.importarButton.CausesValidation = false;
			this.importarButton.Click += new EventHandler(this.importarButton_Click);
			this.exportarButton.Location = new System.Drawing.Point(328, 6);
			this.exportarButton.Name = "exportarButton";
			this.exportarButton.Text = "Exportar...";
			this.exportarButton.CausesValidation = false;
			this.exportarButton.Click += new EventHandler(this.exportarButton_Click);
			this.botoesPanel.Controls.AddRange(new Control[] { this.incluirButton, this.excluirButton, this.filtroButton,
				this.importarButton, this.exportarButton });
			this.botoesPanel.Dock = DockStyle.Top;
			this.botoesPanel.Height = 34;
			// 
			// reajustesTabControl
			// 
			this.coletivoUserControl.Dock = DockStyle.Fill;
			this.coletivoTabPage.Text = "Reajuste Salarial Coletivo";
			this.coletivoTabPage.Controls.Add(this.coletivoUserControl);
			this.reajustesTabControl.Controls.Add(this.coletivoTabPage);
			this.reajustesTabControl.Dock = DockStyle.Fill;
			this.reajustesTabControl.Name = "reajustesTabControl";
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(1003, 700);
			this.Controls.AddRange(new Control[] { this.reajustesTabControl, this.statusBar, this.botoesPanel });
			this.Name = "MainForm";
		}

		private void MostraParte(ReajusteSalarialUserControl parte)
		{
			this.parte = parte;
			this.Editor = parte.Editor;
			this.AcaoLabel = parte.AcaoLabel;
			this.AcceptButton = parte.AcceptButton;
			this.CancelButton = parte.CancelButton;
			this.DataPanel = (Panel)parte.DataParentControl;
			// The Excluir button's enabled state follows the part's PodeExcluir at the moment the
			// part is shown.
			this.excluirButton.Enabled = parte.PodeExcluir;
		}

		/// <summary>The filter of the company's adjustment list, which the tab then uses.</summary>
		private void CriaFiltro(AbreEmpresaResult empresa)
		{
			this.filtroHelper = new FiltroHelper<ReajusteSalarial>("FiltroReajusteSalarial", empresa);
			// Each filter result goes to the part, which refreshes its list.
			this.filtroHelper.OnFiltrar += this.parte.filtroHelper_OnFiltrar;
			// The fields are code (masked), change date (as a from/to interval) and salary type
			// (enum combo).
			this.filtroHelper.AdicionaCampo(x => x.Codigo).ComPrioridade(PrioridadeFiltro.Alta)
				.ComDescricao("Código: ").ComControl("reas_cod").MaskedTextBox("####-######", true);
			this.filtroHelper.AdicionaCampo(x => x.Alteracao).ComPrioridade(PrioridadeFiltro.Alta).ComDescricao("Data Alteração: ")
				.ParaFiltragem(TipoFiltro.Intervalo).ComControl("reas_alt").DataTextBox(TipoDataTextBox.Data);
			this.filtroHelper.AdicionaCampo(x => x.TipoSalario).ComPrioridade(PrioridadeFiltro.Media)
				.ComDescricao("Tipo Salário: ").ComControl("reas_tsal").BaseEnumComboBox<TipoSalario>(false, null, true);
			this.filtroForm = this.filtroHelper.MontarForm("Filtro de Reajustes Salariais", null, null, TamanhoTelaFiltro.Pequeno);
			// The grid gets the helper after every field and the dialog exist.
			this.coletivoUserControl.AtualizaGridReajustes(this.filtroHelper);
		}

		private void incluirButton_Click(object sender, EventArgs e)
		{
			this.parte.Editor.OnInclusao();
		}

		private void excluirButton_Click(object sender, EventArgs e)
		{
			// Deleting also checks PodeExcluir here, and is skipped while a new record is being
			// inserted.
			if (this.parte.PodeExcluir && !this.parte.Editor.EmInclusao)
			{
				this.parte.Editor.Exclui();
			}
		}

		private void filtroButton_Click(object sender, EventArgs e)
		{
			this.filtroForm.ShowDialog(this);
		}

		private void importarButton_Click(object sender, EventArgs e)
		{
			RadarImportacaoForm frmImportacao = new RadarImportacaoForm();
			frmImportacao.Funcao = "ReajusteSalarialImp";
			frmImportacao.Modulo = Modulo.Folha;
			frmImportacao.Controle = this;
			frmImportacao.Text = "Importação de Reajustes Salariais";
			frmImportacao.ShowDialog(this);
		}

		private void exportarButton_Click(object sender, EventArgs e)
		{
			RadarExportacaoForm frmExportacao = new RadarExportacaoForm();
			frmExportacao.Funcao = "ReajusteSalarialExp";
			frmExportacao.Modulo = Modulo.Folha;
			frmExportacao.Controle = this;
			frmExportacao.Text = "Exportação de Reajustes Salariais";
			frmExportacao.ShowDialog(this);
		}
	}
}
