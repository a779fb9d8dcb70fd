/*
 * Two vacation screens live in the form and only one is visible at a time. MostraParte hands the
 * form's Editor, AcaoLabel, AcceptButton and CancelButton to the visible screen, so the base
 * form's record editing always acts on that screen. The constructor sets up the collective
 * vacation filter on code, branch and start date range. It connects the filter to the collective
 * screen, builds the filter dialog once and opens on the individual screen.
 */
using System;
using System.Windows.Forms;
using FPFerias.Controls;
using WK;
using WK.Radar;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using WK.Windows.Forms;

namespace FPFerias
{
	/// <summary>
	/// Vacations: the individual and the collective vacation screens, one at a time. The screen
	/// shown hands its editor, action label and OK and Cancel buttons to the record editing; the
	/// buttons at the top delete and filter the collective vacations and import and export vacations.
	/// </summary>
	public class MainForm : RadarDataForm
	{
		private Panel botoesPanel;
		private RadioButton individuaisRadioButton;
		private RadioButton coletivasRadioButton;
		private Button excluirButton;
		private Button filtroButton;
		private Button importarButton;
		private Button exportarButton;
		private RadarStatusBar statusBar;
		private FeriasIndividualUserControl feriasIndividualUserControl;
		private FeriasColetivasUserControl feriasColetivasUserControl;
		/// <summary>
		/// The screen now shown; the Excluir and import handlers reach the editor through it.
		/// </summary>
		private FeriasUserControl parte;
		private FiltroHelper<FeriasColetivas> filtroHelper;
		private Form filtroForm;

		public MainForm()
		{
			InitializeComponent();
			// Only the collective screen's editor is given the status bar here.
			this.feriasColetivasUserControl.Editor.StatusBar = this.statusBar;
			this.filtroHelper = new FiltroHelper<FeriasColetivas>("FiltroFeriasColetivas", RadarInstance.EmpresaAtual);
			this.filtroHelper.AdicionaCampo(x => x.Codigo).ComPrioridade(PrioridadeFiltro.Alta).ComDescricao("Código: ").NumericTextBox<uint>();
			this.filtroHelper.AdicionaCampo(x => x.IdFilial).ComPrioridade(PrioridadeFiltro.Alta).ComDescricao("Filial: ").NumericTextBox<ushort>();
			this.filtroHelper.AdicionaCampo(x => x.DataInicio).ComPrioridade(PrioridadeFiltro.Media).ComDescricao("Início do Gozo: ")
				.ParaFiltragem(TipoFiltro.Intervalo).DataTextBox(TipoDataTextBox.Data);
			// The helper's OnFiltrar goes to the collective screen, which also keeps the helper;
			// the dialog built below is reused on every Filtro... click.
			this.filtroHelper.OnFiltrar += this.feriasColetivasUserControl.filtroHelper_OnFiltrar;
			this.feriasColetivasUserControl.FiltroHelper = this.filtroHelper;
			this.filtroForm = this.filtroHelper.MontarForm("Filtro de Férias Coletivas", RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo + ".ContextHelp", TamanhoTelaFiltro.Pequeno);
			// individuaisRadioButton was checked before its CheckedChanged handler was attached,
			// so nothing was handed over yet; this call does it for the first screen.
			MostraParte(this.feriasIndividualUserControl);
		}

		private void InitializeComponent()
		{
			this.botoesPanel = new Panel();
			this.individuaisRadioButton = new RadioButton();
			this.coletivasRadioButton = new RadioButton();
			this.excluirButton = new Button();
			this.filtroButton = new Button();
			this.importarButton = new Button();
			this.exportarButton = new Button();
			this.statusBar = new RadarStatusBar();
			this.feriasIndividualUserControl = new FeriasIndividualUserControl(this);
			this.feriasColetivasUserControl = new FeriasColetivasUserControl(this);
			// 
			// botoesPanel
			// 
			this.individuaisRadioButton.Location = new System.Drawing.Point(8, 8);
			this.individuaisRadioButton.Name = "individuaisRadioButton";
			this.individuaisRadioButton.Text = "Férias Individuais";
			this.individuaisRadioButton.Width = 125;
			this.individuaisRadioButton.Checked = true;
			this.individuaisRadioButton.CheckedChanged += new EventHandler(this.parteRadioButton_CheckedChanged);
			this.coletivasRadioButton.Location = new System.Drawing.Point(135, 8);
			this.coletivasRadioButton.Name = "coletivasRadioButton";
			this.coletivasRadioButton.Text = "Férias Coletivas";
			this.coletivasRadioButton.Width = 120;
			this.excluirButton.Location = new System.Drawing.Point(260, 6);
			this.excluirButton.Name = "excluirButton";
			this.excluirButton.Text = "Excluir";
			this.excluirButton.CausesValidation = false;
			this.excluirButton.Click += new EventHandler(this.excluirButton_Click);
			this.filtroButton.Location = new System.Drawing.Point(340, 6);
			this.filtroButton.Name = "filtroButton";
			this.filtroButton.Text = "Filtro...";
			this.filtroButton.CausesValidation = false;
			this.filtroButton.Click += new EventHandler(this.filtroButton_Click);
			this.importarButton.Location = new System.Drawing.Point(420, 6);
			this.importarButton.Name = "importarButton";
			this.importarButton.Text = "Importar...";
			this.importarButton.CausesValidation = false;
			this.importarButton.Click += new EventHandler(this.importarButton_Click);
			this.exportarButton.Location = new System.Drawing.Point(500, 6);
			this.exportarButton.Name = "exportarButton";
			this.exportarButton.Text = "Exportar...";
			this.exportarButton.CausesValidation = false;
			this.exportarButton.Click += new EventHandler(this.exportarButton_Click);
			this.botoesPanel.Controls.AddRange(new Control[] { this.individuaisRadioButton, this.coletivasRadioButton, this.excluirButton,
				this.filtroButton, this.importarButton, this.exportarButton });
			this.botoesPanel.Dock = DockStyle.Top;
			this.botoesPanel.Height = 34;
			// 
			// screens
			// 
			this.feriasIndividualUserControl.Dock = DockStyle.Fill;
			this.feriasColetivasUserControl.Dock = DockStyle.Fill;
			this.feriasColetivasUserControl.Visible = false;
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(1000, 680);
			this.Controls.AddRange(new Control[] { this.feriasIndividualUserControl, this.feriasColetivasUserControl, this.statusBar, this.botoesPanel });
			this.Name = "MainForm";
		}

		private void MostraParte(FeriasUserControl parte)
		{
			this.parte = parte;
			this.feriasIndividualUserControl.Visible = parte == this.feriasIndividualUserControl;
			this.feriasColetivasUserControl.Visible = parte == this.feriasColetivasUserControl;
			// Deleting and filtering only apply to collective vacations.
			this.excluirButton.Enabled = this.filtroButton.Enabled = parte == this.feriasColetivasUserControl;
			this.Editor = parte.Editor;
			this.AcaoLabel = parte.AcaoLabel;
			this.AcceptButton = parte.AcceptButton;
			this.CancelButton = parte.CancelButton;
		}

		private void parteRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Only the individual radio has the handler. Both radios sit in the same panel, so
			// checking either one unchecks the other and the event fires on every switch.
			MostraParte(this.individuaisRadioButton.Checked ? (FeriasUserControl)this.feriasIndividualUserControl : this.feriasColetivasUserControl);
		}

		private void excluirButton_Click(object sender, EventArgs e)
		{
			// While a new record is being entered there is nothing to delete, and the click does
			// nothing.
			if (this.parte.Editor.EmInclusao)
			{
				return;
			}

			try
			{
				this.parte.Editor.Exclui();
			}
			catch (WKConsistenciaException ex)
			{
				// A consistency error from the delete becomes a message instead of leaving the
				// handler.
				MessageBox(ex.Message);
			}
		}

		private void filtroButton_Click(object sender, EventArgs e)
		{
			this.filtroForm.ShowDialog(this);
		}

		private void importarButton_Click(object sender, EventArgs e)
		{
			RadarImportacaoForm importacaoForm = new RadarImportacaoForm();
			importacaoForm.Funcao = "FeriasImp";
			importacaoForm.Modulo = Modulo.FolhaFerias;
			importacaoForm.Controle = this;
			importacaoForm.Text = "Importação de Férias";
			importacaoForm.ShowDialog(this);
			// After a successful import, the shown screen's editor is put back into inclusion with
			// OnInclusao.
			if (importacaoForm.ImportouRegistros)
			{
				this.parte.Editor.OnInclusao();
			}
		}

		private void exportarButton_Click(object sender, EventArgs e)
		{
			RadarExportacaoForm exportacaoForm = new RadarExportacaoForm();
			exportacaoForm.Funcao = "FeriasExp";
			exportacaoForm.Modulo = Modulo.FolhaFerias;
			exportacaoForm.Controle = this;
			exportacaoForm.Text = "Exportação de Férias";
			exportacaoForm.ShowDialog(this);
		}
	}
}
