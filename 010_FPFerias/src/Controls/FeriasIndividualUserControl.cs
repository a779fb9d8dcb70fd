/*
 * Lets a user edit one employee's vacation periods and their vacation calculations in a Windows
 * Forms control. The department tree and the employee grid choose who is listed; the employee text
 * box loads that employee's acquisition periods into the period grid, and selecting a period fills
 * the situation boxes and the calculation grid. Adding, changing or removing a calculation through
 * the items editor validates it, changes the selected Ferias in memory and queues that period in
 * registrosAlterados. Editing the gozo or falta boxes queues the period too. OK saves each queued
 * period on a background delegate while a progress dialog runs, shows occurrences or the
 * calculated payroll, and clears the queue. Load and Dispose stamp the entry and exit times of a
 * process record kept by the editor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;

using WK;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Core;
using WK.Radar.Folha;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Radar.Integracao.Radar;

namespace FPFerias.Controls
{
	public partial class FeriasIndividualUserControl : FeriasUserControl
	{
		/// <summary>
		/// Backing field for the Editor property, which creates it on first access; the
		/// constructor's WKInitializeForm call is the first access.
		/// </summary>
		private FeriasIndividualRegistroEditor editor;
        /// <summary>
        /// Uses an explicit cast, so a parent of any other type throws InvalidCastException, while
        /// no parent yields null; OnMostraRegistros checks for that null before using it.
        /// </summary>
        private MainForm DataForm
        {
            get
            {
                return (MainForm)Parent;
            }
        }

        /// <summary>
        /// Period captured from FeriasSelecionada at the start of every items-editor action and
        /// read by the rest of that action; OnMostraRegistros resets it when the editor is in
        /// inclusion mode.
        /// </summary>
        private Ferias periodoSelecionado = null;
        /// <summary>
        /// Employee currently loaded through funcionarioTextBox; it is read by the save log, the
        /// situation column, the filial lookup and the read-only decisions, and null means no
        /// employee is shown.
        /// </summary>
        private Funcionario funcionarioAtual = null;
        /// <summary>
        /// Zero-based position of the calculation targeted by the current items-editor action,
        /// either the selected row or the count of calculations when appending.
        /// </summary>
        private int index;
        /// <summary>
        /// Starts false and changes only when AtualizaPermissao finds both a form and an open
        /// company; it gates change and removal of calculations and is passed on to the payroll
        /// edit form.
        /// </summary>
        private bool podeIncluirRegistros;
        
        private System.Windows.Forms.Panel dataPanel;
		private WK.Windows.Forms.DataTextBox dataAdmissaoTextBox;
		private WK.Windows.Forms.WKTabControl wkTabControl;
		private System.Windows.Forms.TabPage periodoTabPage;
		private System.Windows.Forms.TabPage calculoTabPage;
		private System.Windows.Forms.GroupBox groupBox2;
		private WK.Windows.Forms.WKValorTextBox saldoTextBox;
		private WK.Windows.Forms.WKValorTextBox diasAfastamentoTextBox;
		private WK.Windows.Forms.WKValorTextBox diasGozoFeriasTextBox;
		private WK.Windows.Forms.WKValorTextBox diasFaltaTextBox;
		private WK.Windows.Forms.WKValorTextBox diasDireitoTextBox;
		private WK.Windows.Forms.WKValorTextBox avosFeriasTextBox;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Two instances of the same control: this one on the period tab hides the balance, the
		/// second one on the calculation tab shows it (ExibirSaldo).
		/// </summary>
		private PeriodoFeriasUserControl periodosUserControl;
		private PeriodoFeriasUserControl periodosUserControl2;
		private WK.Windows.Forms.WKGridColumn diasGozoGridColumn;
		private WK.Windows.Forms.WKGridColumn periodoGridColumn;
		private WK.Windows.Forms.WKGridColumn diasAbonoGridColumn;
		private WK.Windows.Forms.WKGridColumn periodoAbonoGridColumn;
		private WK.Windows.Forms.WKGridColumn simuladoGridColumn;
		private WK.Windows.Forms.WKGridColumn retornoGridColumn;
		private WK.Windows.Forms.WKGridColumn pagamentoGridColumn;
		private WK.Windows.Forms.WKGrid periodoGrid;
		private WK.Windows.Forms.WKButton alterarButton;
		private System.Windows.Forms.Button removerButton;
		private System.Windows.Forms.Button adicionarButton;
		private System.Windows.Forms.Label acaoLabel;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Label label2;
		private WK.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
		private System.Windows.Forms.Label empregadoLabel;
		private System.Windows.Forms.Label nomeEmpregadoLabel;
		private WK.Radar.Windows.FuncionarioSimplificadoGrid wkGrid;
		private WK.Windows.Forms.WKSplitter vertSplitter;
		/// <summary>
		/// Shows the records handed to OnMostraRegistros on the bound controls.
		/// </summary>
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private WK.Radar.Windows.DepartamentoTreeView treeView;
		/// <summary>
		/// Ties the add, change and remove buttons to calculoGrid with CalculoFerias as the edited
		/// type and raises Acao, handled by calculoItensEditor_Acao, for each step.
		/// </summary>
		private WK.Windows.Forms.ItensEditor calculoItensEditor;
		private WK.Windows.Forms.WKSplitter horzSplitter;
		private WK.Windows.Forms.WKGridColumn periodoAquisitivoGridColumn;
		private WK.Windows.Forms.WKGridColumn periodoConcessivoGridColumn;
		private WK.Windows.Forms.WKGridColumn avosGridColumn;
		private WK.Windows.Forms.WKGridColumn faltasGridColumn;
		private WK.Windows.Forms.WKGridColumn afastamentosGridColumn;
		private WK.Windows.Forms.WKGridColumn direitoGridColumn;
		private WK.Windows.Forms.WKGridColumn gozoGridColumn;
		private WK.Windows.Forms.WKGridColumn saldoGridColumn;
		private WK.Windows.Forms.WKGridColumn abonoGridColumn;
		private WK.Windows.Forms.WKGridColumn situacaoGridColumn;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private Button historicoAfastamentosButton;
		/// <summary>
		/// Holds the input fields for one calculation; the constructor gives it this control's
		/// Editor.
		/// </summary>
		private PeriodoCalculoUserControl periodoCalculoUserControl;
		private CalculoGrid calculoGrid;
		#region Properties

		/// <summary>
		/// Returns a period only when exactly one row of periodoGrid is selected; no selection or
		/// several selected rows give null. It reads the grid on every access, so callers that use
		/// it repeatedly get the current selection each time.
		/// </summary>
		public WK.Radar.Folha.Objetos.Ferias FeriasSelecionada
        {
            get
            {
			    int[] indices = periodoGrid.GetSelectedRows();
                if (indices.Length == 1)
                {
                    // Maps the selected grid row to its bound object; the as cast yields null when
                    // the row holds something other than a Ferias.
                    return (periodoGrid.GridControl.GetDataSourceFromRow(indices[0]) as Ferias);
                }
                return null;
            }
        }

        /// <summary>
        /// Calls PropriedadesGoverno.Le on every access; nothing is cached here.
        /// </summary>
        protected static PropriedadesGoverno PropriedadesGoverno
        {
            get
            {
                return PropriedadesGoverno.Le();
            }
        }

        /// <summary>
        /// Periods changed since the last display or save, one entry per period object; OK saves
        /// each in list order, and both OnMostraRegistros and a completed save empty it, so unsaved
        /// changes are dropped when another record is shown.
        /// </summary>
        private readonly List<Ferias> registrosAlterados = new List<Ferias>();
        #endregion Properties

        #region Override Methods
		/// <summary>
		/// Created on first use and then reused, so the employee grid, the calculation control and
		/// this control all share one editor.
		/// </summary>
		public override FeriasRegistroEditor Editor
        {
            get
            {
                if (this.editor == null)
                {
                    this.editor = new FeriasIndividualRegistroEditor();
                }
                return this.editor;
            }
        }
		/// <summary>
		/// These overrides hand the base control the action label, the OK and Cancel buttons and
		/// the employee grid it works with.
		/// </summary>
		public override Label AcaoLabel
        {
            get { return this.acaoLabel; }
        }

		public override Button AcceptButton
        {
            get { return this.okButton; }
        }

        public override Button CancelButton
        {
            get { return this.cancelarButton; }
        }

		public override WKGrid Grid
        {
            get { return this.wkGrid; }
        }
		#endregion Override Methods

		#region Constructors
		/// <summary>
		/// The order matters: controls must exist before WKInitializeForm wires the shared editor
		/// into them, and the calculation control receives the editor before its own initialization
		/// call runs.
		/// </summary>
		public FeriasIndividualUserControl(MainForm form)
		{
            // Inicialização
			InitializeComponent();
			WKInitializeForm();
            this.periodoCalculoUserControl.Editor = this.Editor;
            this.periodoCalculoUserControl.WKInitializeForm();

			// Builds the caption from the configured employee description with its first letter
			// raised, so a description of "empregado" shows as "Empregado:".
			this.empregadoLabel.Text = StringHelper.FirstCharToUpper(Funcionario.DescricaoTela);
			this.empregadoLabel.Text += ":";

            // MainForm is passed where a BaseForm is expected; the permission is read again in
            // OnInicializouEmpresa once a company is open.
            this.AtualizaPermissao(form);
        }

        /// <summary>
        /// Stamps the exit time and writes the process record before the base disposal, on every
        /// Dispose call whatever the disposing value; reading Editor here creates one if none
        /// existed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.Editor.RadarDataFormRegistroEditor.SetProcessoHoraSaida(DateTime.Now);
            this.Editor.RadarDataFormRegistroEditor.GravaProcesso();

            base.Dispose(disposing);
        }

        #endregion Constructors

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.Load += new System.EventHandler(this.FeriasIndividualUserControl_Load);
			this.components = new System.ComponentModel.Container();
			this.dataPanel = new System.Windows.Forms.Panel();
			this.dataAdmissaoTextBox = new WK.Windows.Forms.DataTextBox();
			this.wkTabControl = new WK.Windows.Forms.WKTabControl();
			this.periodoTabPage = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.saldoTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.diasAfastamentoTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.diasGozoFeriasTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.diasFaltaTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.diasDireitoTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.avosFeriasTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.periodoGrid = new WK.Windows.Forms.WKGrid();
			this.calculoTabPage = new System.Windows.Forms.TabPage();
			this.periodosUserControl = new FPFerias.Controls.PeriodoFeriasUserControl();
			this.periodosUserControl2 = new FPFerias.Controls.PeriodoFeriasUserControl();
			this.periodoCalculoUserControl = new FPFerias.Controls.PeriodoCalculoUserControl();
			this.alterarButton = new WK.Windows.Forms.WKButton();
			this.removerButton = new System.Windows.Forms.Button();
			this.adicionarButton = new System.Windows.Forms.Button();
			this.calculoGrid = new FPFerias.Controls.CalculoGrid();
			this.diasGozoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.periodoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.diasAbonoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.periodoAbonoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.simuladoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.retornoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.pagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.calculoItensEditor = new WK.Windows.Forms.ItensEditor();
			this.periodoAquisitivoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.periodoConcessivoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.avosGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.faltasGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.afastamentosGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.direitoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.gozoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.saldoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.abonoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.situacaoGridColumn = new WK.Windows.Forms.WKGridColumn();
			this.acaoLabel = new System.Windows.Forms.Label();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.funcionarioTextBox = new WK.Radar.Windows.FuncionarioTextBox();
			this.empregadoLabel = new System.Windows.Forms.Label();
			this.nomeEmpregadoLabel = new System.Windows.Forms.Label();
			this.wkGrid = new WK.Radar.Windows.FuncionarioSimplificadoGrid();
			this.vertSplitter = new WK.Windows.Forms.WKSplitter();
			this.horzSplitter = new WK.Windows.Forms.WKSplitter();
			this.treeView = new WK.Radar.Windows.DepartamentoTreeView();
			this.dataPanel.SuspendLayout();
			this.wkTabControl.SuspendLayout();
			this.historicoAfastamentosButton = new System.Windows.Forms.Button();
			this.periodoTabPage.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.periodoGrid)).BeginInit();
			this.calculoTabPage.SuspendLayout();
			this.periodosUserControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calculoGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// formDataBinder
			// 
			this.formDataBinder.SetBindActions(wkGrid, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(wkGrid, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(wkGrid, null);
			// 
			// wkGrid
			// 
			this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.wkGrid.ExibirDataAdmissaoFuncionario = true;
			this.wkGrid.ExibirCargoFuncionario = true;
			this.wkGrid.ExibirDataDemissaoFuncionario = true;
			this.wkGrid.ExibirDepartamentoFuncionario = true;
			this.wkGrid.ExibirEscalaFuncionario = true;
			this.wkGrid.ExibirFilialFuncionario = true;
			this.wkGrid.Location = new System.Drawing.Point(124, 24);
			this.wkGrid.Name = "wkGrid";
			this.wkGrid.Size = new System.Drawing.Size(668, 128);
			this.wkGrid.TabIndex = 2;
			this.wkGrid.RowSelectionChanged += this.wkGrid_RowSelectionChanged;
			// 
			// horzSplitter
			// 
			this.formDataBinder.SetBindActions(horzSplitter, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(horzSplitter, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(horzSplitter, null);
			this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.horzSplitter.Location = new System.Drawing.Point(124, 152);
			this.horzSplitter.Name = "horzSplitter";
			this.horzSplitter.Size = new System.Drawing.Size(668, 3);
			this.horzSplitter.TabIndex = 3;
			this.horzSplitter.TabStop = false;
			// 
			// vertSplitter
			// 
			this.formDataBinder.SetBindActions(vertSplitter, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(vertSplitter, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(vertSplitter, null);
			this.vertSplitter.Location = new System.Drawing.Point(121, 24);
			this.vertSplitter.Name = "vertSplitter";
			this.vertSplitter.Size = new System.Drawing.Size(3, 527);
			this.vertSplitter.TabIndex = 6;
			this.vertSplitter.TabStop = false;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(okButton, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(okButton, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(okButton, null);
			this.okButton.Enabled = false;
			this.okButton.Location = new System.Drawing.Point(509, 364);
			this.okButton.Name = "okButton";
			this.okButton.TabIndex = 7;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(cancelarButton, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(cancelarButton, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(cancelarButton, null);
			this.cancelarButton.CausesValidation = false;
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(590, 364);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.TabIndex = 8;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.OnSair);
			// 
			// acaoLabel
			// 
			this.formDataBinder.SetBindActions(acaoLabel, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(acaoLabel, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(acaoLabel, null);
			this.acaoLabel.Location = new System.Drawing.Point(8, 8);
			this.acaoLabel.Name = "acaoLabel";
			this.acaoLabel.Size = new System.Drawing.Size(248, 16);
			this.acaoLabel.TabIndex = 0;
			this.acaoLabel.Text = "Inclusão";
			// 
			// treeView
			// 
			this.formDataBinder.SetBindActions(this.treeView, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.treeView, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.treeView, null);
			this.treeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.treeView.HideSelection = false;
			this.treeView.ImageIndex = -1;
			this.treeView.IncluirNodosFilhos = true;
			this.treeView.Location = new System.Drawing.Point(0, 24);
			this.treeView.Name = "treeView";
			this.treeView.SelectedImageIndex = -1;
			this.treeView.Size = new System.Drawing.Size(121, 527);
			this.treeView.TabIndex = 3;
			this.treeView.TabStop = true;
			this.treeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.treeView_SelecionouElementoRaiz);
			this.treeView.SelecionouDepartamento += new WK.Radar.Windows.DepartamentoTreeViewEventHandler(this.treeView_SelecionouDepartamento);
			// 
			// wkTabControl
			// 
			this.wkTabControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.wkTabControl, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.wkTabControl, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.wkTabControl, null);
			this.wkTabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.periodoTabPage,
            this.calculoTabPage});
			this.wkTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.wkTabControl.Location = new System.Drawing.Point(7, 56);
			this.wkTabControl.Name = "wkTabControl";
			this.wkTabControl.SelectedIndex = 0;
			this.wkTabControl.Size = new System.Drawing.Size(658, 302);
			this.wkTabControl.TabIndex = 6;
			// 
			// periodoTabPage
			// 
			this.periodoTabPage.AutoScroll = true;
			this.periodoTabPage.AutoScrollMinSize = new System.Drawing.Size(460, 200);
			this.periodoTabPage.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.periodoGrid,
            this.periodosUserControl,
            this.groupBox2});
			this.periodoTabPage.Location = new System.Drawing.Point(4, 22);
			this.periodoTabPage.Name = "periodoTabPage";
			this.periodoTabPage.Size = new System.Drawing.Size(652, 270);
			this.periodoTabPage.TabIndex = 0;
			this.periodoTabPage.Text = "Período";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right))));
			this.formDataBinder.SetBindActions(this.groupBox2, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.groupBox2, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.groupBox2, null);
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.saldoTextBox,
            this.diasAfastamentoTextBox,
            this.diasGozoFeriasTextBox,
            this.diasFaltaTextBox,
            this.diasDireitoTextBox,
            this.avosFeriasTextBox,
            this.label20,
            this.label12,
            this.label11,
            this.label10,
            this.label9,
            this.label8,
            this.label7,
            this.historicoAfastamentosButton});
			this.groupBox2.Location = new System.Drawing.Point(4, 170);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(644, 96);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Situação";
			// 
			// saldoTextBox
			// 
			this.saldoTextBox.AutoSize = false;
			this.formDataBinder.SetBindActions(this.saldoTextBox, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.saldoTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.saldoTextBox, null);
			this.saldoTextBox.Location = new System.Drawing.Point(345, 65);
			this.saldoTextBox.Name = "saldoTextBox";
			this.saldoTextBox.ReadOnly = true;
			this.saldoTextBox.Size = new System.Drawing.Size(72, 20);
			this.saldoTextBox.TabIndex = 5;
			this.saldoTextBox.TabStop = false;
			this.saldoTextBox.Text = "";
			this.saldoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.saldoTextBox.MaximoInteiros = 2;
			this.saldoTextBox.CasasDecimais = ((byte)(2));
			this.saldoTextBox.PermiteValoresNegativos = true;
			this.saldoTextBox.TipoValor = WK.TipoValor.Decimal;
			this.saldoTextBox.TextChanged += new System.EventHandler(this.HabilitaBotaoOK);
			// 
			// diasAfastamentoTextBox
			// 
			this.diasAfastamentoTextBox.AutoSize = false;
			this.formDataBinder.SetBindActions(this.diasAfastamentoTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinder.SetBindFormat(this.diasAfastamentoTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.diasAfastamentoTextBox, "");
			this.diasAfastamentoTextBox.Location = new System.Drawing.Point(125, 65);
			this.diasAfastamentoTextBox.MaxLength = 999;
			this.diasAfastamentoTextBox.Name = "diasAfastamentoTextBox";
			this.diasAfastamentoTextBox.ReadOnly = true;
			this.diasAfastamentoTextBox.Size = new System.Drawing.Size(72, 20);
			this.diasAfastamentoTextBox.TabIndex = 4;
			this.diasAfastamentoTextBox.TabStop = false;
			this.diasAfastamentoTextBox.Text = "";
			this.diasAfastamentoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.diasAfastamentoTextBox.MaximoInteiros = 3;
			this.diasAfastamentoTextBox.CasasDecimais = ((byte)(1));
			this.diasAfastamentoTextBox.PermiteValoresNegativos = true;
			this.diasAfastamentoTextBox.TipoValor = WK.TipoValor.Decimal;
			this.diasAfastamentoTextBox.TextChanged += new System.EventHandler(this.HabilitaBotaoOK);
			// 
			// diasGozoFeriasTextBox
			// 
			this.diasGozoFeriasTextBox.AutoSize = false;
			this.formDataBinder.SetBindActions(this.diasGozoFeriasTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinder.SetBindFormat(this.diasGozoFeriasTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.diasGozoFeriasTextBox, "");
			this.diasGozoFeriasTextBox.Location = new System.Drawing.Point(345, 41);
			this.diasGozoFeriasTextBox.Name = "diasGozoFeriasTextBox";
			this.diasGozoFeriasTextBox.ReadOnly = true;
			this.diasGozoFeriasTextBox.Size = new System.Drawing.Size(72, 20);
			this.diasGozoFeriasTextBox.TabIndex = 3;
			this.diasGozoFeriasTextBox.TabStop = false;
			this.diasGozoFeriasTextBox.Text = "";
			this.diasGozoFeriasTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.diasGozoFeriasTextBox.MaximoInteiros = 2;
			this.diasGozoFeriasTextBox.CasasDecimais = ((byte)(2));
			this.diasGozoFeriasTextBox.PermiteValoresNegativos = true;
			this.diasGozoFeriasTextBox.TipoValor = WK.TipoValor.Decimal;
			this.diasGozoFeriasTextBox.TextChanged += new System.EventHandler(this.HabilitaBotaoOK);
			// 
			// diasFaltaTextBox
			// 
			this.diasFaltaTextBox.AutoSize = false;
			this.formDataBinder.SetBindActions(this.diasFaltaTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinder.SetBindFormat(this.diasFaltaTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.diasFaltaTextBox, "");
			this.diasFaltaTextBox.Location = new System.Drawing.Point(125, 41);
			this.diasFaltaTextBox.MaxLength = 999;
			this.diasFaltaTextBox.Name = "diasFaltaTextBox";
			this.diasFaltaTextBox.ReadOnly = true;
			this.diasFaltaTextBox.Size = new System.Drawing.Size(72, 20);
			this.diasFaltaTextBox.TabIndex = 2;
			this.diasFaltaTextBox.TabStop = false;
			this.diasFaltaTextBox.Text = "";
			this.diasFaltaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.diasFaltaTextBox.MaximoInteiros = 3;
			this.diasFaltaTextBox.CasasDecimais = ((byte)(1));
			this.diasFaltaTextBox.PermiteValoresNegativos = true;
			this.diasFaltaTextBox.TipoValor = WK.TipoValor.Decimal;
			this.diasFaltaTextBox.TextChanged += new System.EventHandler(this.HabilitaBotaoOK);
			// 
			// diasDireitoTextBox
			// 
			this.diasDireitoTextBox.AutoSize = false;
			this.formDataBinder.SetBindActions(this.diasDireitoTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinder.SetBindFormat(this.diasDireitoTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.diasDireitoTextBox, "");
			this.diasDireitoTextBox.Location = new System.Drawing.Point(345, 16);
			this.diasDireitoTextBox.MaxLength = 99;
			this.diasDireitoTextBox.Name = "diasDireitoTextBox";
			this.diasDireitoTextBox.ReadOnly = true;
			this.diasDireitoTextBox.Size = new System.Drawing.Size(72, 20);
			this.diasDireitoTextBox.TabIndex = 1;
			this.diasDireitoTextBox.TabStop = false;
			this.diasDireitoTextBox.Text = "";
			this.diasDireitoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.diasDireitoTextBox.MaximoInteiros = 2;
			this.diasDireitoTextBox.CasasDecimais = ((byte)(2));
			this.diasDireitoTextBox.PermiteValoresNegativos = true;
			this.diasDireitoTextBox.TipoValor = WK.TipoValor.Decimal;
			// 
			// avosFeriasTextBox
			// 
			this.avosFeriasTextBox.AutoSize = false;
			this.formDataBinder.SetBindActions(this.avosFeriasTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinder.SetBindFormat(this.avosFeriasTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.avosFeriasTextBox, "");
			this.avosFeriasTextBox.Location = new System.Drawing.Point(125, 16);
			this.avosFeriasTextBox.MaxLength = 99;
			this.avosFeriasTextBox.Name = "avosFeriasTextBox";
			this.avosFeriasTextBox.ReadOnly = true;
			this.avosFeriasTextBox.Size = new System.Drawing.Size(72, 20);
			this.avosFeriasTextBox.TabIndex = 0;
			this.avosFeriasTextBox.TabStop = false;
			this.avosFeriasTextBox.Text = "";
			this.avosFeriasTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.avosFeriasTextBox.MaximoInteiros = 2;
			this.avosFeriasTextBox.CasasDecimais = ((byte)(0));
			this.avosFeriasTextBox.PermiteValoresNegativos = true;
			this.avosFeriasTextBox.TipoValor = WK.TipoValor.Decimal;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label20, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.label20, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.label20, null);
			this.label20.Location = new System.Drawing.Point(207, 21);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(20, 13);
			this.label20.TabIndex = 1;
			this.label20.Text = "/12";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.label12, null);
			this.label12.Location = new System.Drawing.Point(268, 72);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(36, 13);
			this.label12.TabIndex = 20;
			this.label12.Text = "Saldo:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.label11, null);
			this.label11.Location = new System.Drawing.Point(11, 72);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(97, 13);
			this.label11.TabIndex = 19;
			this.label11.Text = "Dias Afastamento:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.label10, null);
			this.label10.Location = new System.Drawing.Point(268, 48);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(60, 13);
			this.label10.TabIndex = 18;
			this.label10.Text = "Dias Gozo:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.label9, null);
			this.label9.Location = new System.Drawing.Point(11, 48);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(58, 13);
			this.label9.TabIndex = 17;
			this.label9.Text = "Dias Falta:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.label8, null);
			this.label8.Location = new System.Drawing.Point(268, 23);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(66, 13);
			this.label8.TabIndex = 16;
			this.label8.Text = "Dias Direito:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.label7, null);
			this.label7.Location = new System.Drawing.Point(11, 23);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(67, 13);
			this.label7.TabIndex = 15;
			this.label7.Text = "Avos Férias:";
			// 
			// periodosUserControl
			// 
			this.periodosUserControl.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) 
            | AnchorStyles.Right))));
			this.formDataBinder.SetBindActions(this.periodosUserControl, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.periodosUserControl, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.periodosUserControl, null);
			this.periodosUserControl.Location = new System.Drawing.Point(4, 120);
			this.periodosUserControl.Name = "periodosUserControl";
			this.periodosUserControl.Size = new System.Drawing.Size(644, 48);
			this.periodosUserControl.TabIndex = 2;
			this.periodosUserControl.TabStop = false;
			this.periodosUserControl.Text = "Períodos";
			this.periodosUserControl.ExibirSaldo = false;
			// 
			// periodoGrid
			// 
			this.periodoGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.periodoGrid, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinder.SetBindFormat(this.periodoGrid, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.periodoGrid, "");
			this.periodoGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.periodoAquisitivoGridColumn,
            this.periodoConcessivoGridColumn,
            this.avosGridColumn,
            this.faltasGridColumn,
            this.afastamentosGridColumn,
            this.direitoGridColumn,
            this.gozoGridColumn,
            this.abonoGridColumn,
            this.saldoGridColumn,
            this.situacaoGridColumn});
			this.periodoGrid.Location = new System.Drawing.Point(4, 8);
			this.periodoGrid.Name = "periodoGrid";
			this.periodoGrid.Size = new System.Drawing.Size(642, 108);
			this.periodoGrid.TabIndex = 0;
			this.periodoGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.periodoGrid_LoadCellStyle);
			this.periodoGrid.RowSelectionChanged += new RowSelectionChangedEventHandler(this.periodoGrid_RowSelectionChanged);
			this.periodoGrid.GridControl.CellDoubleClick += this.OnCellDoubleClick;
			// 
			// periodoAquisitivoGridColumn
			// 
			this.periodoAquisitivoGridColumn.DefaultWidth = 134;
			this.periodoAquisitivoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.periodoAquisitivoGridColumn.MappingName = null;
			this.periodoAquisitivoGridColumn.Text = "Período Aquisitivo";
			// 
			// periodoConcessivoGridColumn
			// 
			this.periodoConcessivoGridColumn.DefaultWidth = 134;
			this.periodoConcessivoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.periodoConcessivoGridColumn.MappingName = null;
			this.periodoConcessivoGridColumn.Text = "Período Concessivo";
			// 
			// avosGridColumn
			// 
			this.avosGridColumn.DefaultWidth = 34;
			this.avosGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.avosGridColumn.MappingName = null;
			this.avosGridColumn.Text = "Avos";
			// 
			// faltasGridColumn
			// 
			this.faltasGridColumn.DefaultWidth = 43;
			this.faltasGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.faltasGridColumn.MappingName = null;
			this.faltasGridColumn.Text = "Faltas";
			// 
			// afastamentosGridColumn
			// 
			this.afastamentosGridColumn.DefaultWidth = 38;
			this.afastamentosGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.afastamentosGridColumn.MappingName = null;
			this.afastamentosGridColumn.Text = "Aftos.";
			// 
			// direitoGridColumn
			// 
			this.direitoGridColumn.DefaultWidth = 45;
			this.direitoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.direitoGridColumn.MappingName = null;
			this.direitoGridColumn.Text = "Direito";
			// 
			// gozoGridColumn
			// 
			this.gozoGridColumn.DefaultWidth = 36;
			this.gozoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.gozoGridColumn.MappingName = null;
			this.gozoGridColumn.Text = "Gozo";
			// 
			// abonoGridColumn
			// 
			this.abonoGridColumn.DefaultWidth = 42;
			this.abonoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.abonoGridColumn.MappingName = null;
			this.abonoGridColumn.Text = "Abono";
			// 
			// saldoGridColumn
			// 
			this.saldoGridColumn.DefaultWidth = 39;
			this.saldoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.saldoGridColumn.MappingName = null;
			this.saldoGridColumn.Text = "Saldo";
			// 
			// situacaoGridColumn
			// 
			this.situacaoGridColumn.DefaultWidth = 73;
			this.situacaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.situacaoGridColumn.MappingName = null;
			this.situacaoGridColumn.Text = "Situação";
			// 
			// calculoTabPage
			// 
			this.calculoTabPage.AutoScroll = true;
			this.calculoTabPage.AutoScrollMinSize = new System.Drawing.Size(460, 200);
			this.calculoTabPage.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.periodosUserControl2,
            this.adicionarButton,
            this.alterarButton,
            this.removerButton,
            this.calculoGrid,
            this.periodoCalculoUserControl});
			this.calculoTabPage.Location = new System.Drawing.Point(4, 22);
			this.calculoTabPage.Name = "calculoTabPage";
			this.calculoTabPage.Size = new System.Drawing.Size(652, 270);
			this.calculoTabPage.TabIndex = 1;
			this.calculoTabPage.Text = "Cálculo";
			// 
			// periodosUserControl2
			// 
			this.periodosUserControl2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.periodosUserControl2, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.periodosUserControl2, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.periodosUserControl2, null);
			this.periodosUserControl2.Location = new System.Drawing.Point(4, 4);
			this.periodosUserControl2.Name = "periodosUserControl2";
			this.periodosUserControl2.Size = new System.Drawing.Size(642, 51);
			this.periodosUserControl2.TabIndex = 0;
			this.periodosUserControl2.TabStop = false;
			this.periodosUserControl2.Text = "Período Selecionado";
			this.periodosUserControl2.ExibirSaldo = true;
			// 
			// adicionarButton
			// 
			this.adicionarButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.adicionarButton, null);
			this.adicionarButton.Location = new System.Drawing.Point(412, 245);
			this.adicionarButton.Name = "adicionarButton";
			this.adicionarButton.TabIndex = 20;
			this.adicionarButton.Text = "&Adicionar";
			// 
			// alterarButton
			// 
			this.alterarButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.alterarButton, null);
			this.alterarButton.Location = new System.Drawing.Point(492, 245);
			this.alterarButton.Name = "alterarButton";
			this.alterarButton.TabIndex = 21;
			this.alterarButton.Text = "A&lterar";
			// 
			// removerButton
			// 
			this.removerButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.removerButton, null);
			this.removerButton.Location = new System.Drawing.Point(572, 245);
			this.removerButton.Name = "removerButton";
			this.removerButton.TabIndex = 22;
			this.removerButton.Text = "&Remover";
			// 
			// calculoGrid
			// 
			this.calculoGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
			this.formDataBinder.SetBindActions(this.calculoGrid, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinder.SetBindFormat(this.calculoGrid, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.calculoGrid, "");
			this.calculoGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.diasGozoGridColumn,
            this.periodoGridColumn,
            this.diasAbonoGridColumn,
            this.periodoAbonoGridColumn,
            this.retornoGridColumn,
            this.pagamentoGridColumn,
            this.simuladoGridColumn});
			this.calculoGrid.Location = new System.Drawing.Point(4, 61);
			this.calculoGrid.Name = "calculoGrid";
			this.calculoGrid.Size = new System.Drawing.Size(642, 103);
			this.calculoGrid.TabIndex = 1;
			this.calculoGrid.TabStop = false;
			this.calculoGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.calculoGrid_LoadCellStyle);
			// 
			// diasGozoGridColumn
			// 
			this.diasGozoGridColumn.DefaultWidth = 70;
			this.diasGozoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.diasGozoGridColumn.MappingName = null;
			this.diasGozoGridColumn.Text = "Dias Gozo";
			// 
			// periodoGridColumn
			// 
			this.periodoGridColumn.DefaultWidth = 135;
			this.periodoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.periodoGridColumn.MappingName = null;
			this.periodoGridColumn.Text = "Período Gozo";
			// 
			// diasAbonoGridColumn
			// 
			this.diasAbonoGridColumn.DefaultWidth = 70;
			this.diasAbonoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.diasAbonoGridColumn.MappingName = null;
			this.diasAbonoGridColumn.Text = "Dias Abono";
			// 
			// periodoAbonoGridColumn
			// 
			this.periodoAbonoGridColumn.DefaultWidth = 135;
			this.periodoAbonoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.periodoAbonoGridColumn.MappingName = null;
			this.periodoAbonoGridColumn.Text = "Período Abono";
			// 
			// retornoGridColumn
			// 
			this.retornoGridColumn.DefaultWidth = 70;
			this.retornoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.retornoGridColumn.MappingName = null;
			this.retornoGridColumn.Text = "Retorno";
			// 
			// pagamentoGridColumn
			// 
			this.pagamentoGridColumn.DefaultWidth = 75;
			this.pagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.pagamentoGridColumn.MappingName = null;
			this.pagamentoGridColumn.Text = "Pagamento";
			// 
			// simuladoGridColumn
			// 
			this.simuladoGridColumn.DefaultWidth = 80;
			this.simuladoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
			this.simuladoGridColumn.MappingName = null;
			this.simuladoGridColumn.Text = "Simulado";
			// 
			// periodoCalculoUserControl
			// 
			this.periodoCalculoUserControl.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.periodoCalculoUserControl.Location = new System.Drawing.Point(4, 170);
			this.periodoCalculoUserControl.Name = "periodoCalculoUserControl";
			this.periodoCalculoUserControl.TabIndex = 1;
			this.periodoCalculoUserControl.ExibirAdiantarFerias = false;
			// 
			// dataAdmissaoTextBox
			// 
			this.dataAdmissaoTextBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.dataAdmissaoTextBox.AutoSize = false;
			this.formDataBinder.SetBindActions(this.dataAdmissaoTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinder.SetBindFormat(this.dataAdmissaoTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.dataAdmissaoTextBox, "");
			this.dataAdmissaoTextBox.Location = new System.Drawing.Point(560, 28);
			this.dataAdmissaoTextBox.Name = "dataAdmissaoTextBox";
			this.dataAdmissaoTextBox.ReadOnly = true;
			this.dataAdmissaoTextBox.Size = new System.Drawing.Size(88, 20);
			this.dataAdmissaoTextBox.TabIndex = 5;
			this.dataAdmissaoTextBox.TabStop = false;
			this.dataAdmissaoTextBox.Text = "00/00/0000";
			this.dataAdmissaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label2
			// 
			this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.label2, null);
			this.label2.Location = new System.Drawing.Point(488, 34);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 13);
			this.label2.AutoSize = true;
			this.label2.TabIndex = 4;
			this.label2.Text = "Admissão:";
			// 
			// nomeEmpregadoLabel
			// 
			this.formDataBinder.SetBindActions(this.nomeEmpregadoLabel, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.nomeEmpregadoLabel, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.nomeEmpregadoLabel, null);
			this.nomeEmpregadoLabel.Location = new System.Drawing.Point(168, 34);
			this.nomeEmpregadoLabel.Name = "nomeEmpregadoLabel";
			this.nomeEmpregadoLabel.Size = new System.Drawing.Size(340, 13);
			this.nomeEmpregadoLabel.TabIndex = 3;
			// 
			// empregadoLabel
			// 
			this.empregadoLabel.AutoSize = true;
			this.formDataBinder.SetBindActions(this.empregadoLabel, WK.Windows.Forms.DataBindActions.Set);
			this.formDataBinder.SetBindFormat(this.empregadoLabel, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.empregadoLabel, null);
			this.empregadoLabel.Location = new System.Drawing.Point(8, 34);
			this.empregadoLabel.Name = "empregadoLabel";
			this.empregadoLabel.Size = new System.Drawing.Size(66, 13);
			this.empregadoLabel.AutoSize = true;
			this.empregadoLabel.TabIndex = 1;
			this.empregadoLabel.Text = "Empregado:";
			// 
			// funcionarioTextBox
			// 
			this.funcionarioTextBox.AutoSize = false;
			this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.Get);
			this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.NoFormat);
			this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "Id");
			this.funcionarioTextBox.DescricaoLabel = this.nomeEmpregadoLabel;
			this.funcionarioTextBox.FilialTextBox = null;
			this.funcionarioTextBox.Location = new System.Drawing.Point(88, 28);
			this.funcionarioTextBox.Name = "funcionarioTextBox";
			this.funcionarioTextBox.ExibirDemitidos = true;
			this.funcionarioTextBox.Size = new System.Drawing.Size(72, 20);
			this.funcionarioTextBox.TabIndex = 2;
			this.funcionarioTextBox.Text = "";
			this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
			// 
			// dataPanel
			// 
			this.dataPanel.AutoScroll = true;
			this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(658, 366);
			this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataPanel.Controls.Add(this.dataAdmissaoTextBox);
			this.dataPanel.Controls.Add(this.wkTabControl);
			this.dataPanel.Controls.Add(this.acaoLabel);
			this.dataPanel.Controls.Add(this.cancelarButton);
			this.dataPanel.Controls.Add(this.okButton);
			this.dataPanel.Controls.Add(this.label2);
			this.dataPanel.Controls.Add(this.funcionarioTextBox);
			this.dataPanel.Controls.Add(this.empregadoLabel);
			this.dataPanel.Controls.Add(this.nomeEmpregadoLabel);
			this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataPanel.Location = new System.Drawing.Point(124, 155);
			this.dataPanel.Name = "dataPanel";
			this.dataPanel.Size = new System.Drawing.Size(674, 396);
			this.dataPanel.TabIndex = 0;
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[0]);
			// 
			// calculoItensEditor
			// 
			this.calculoItensEditor.AdicionarButton = this.adicionarButton;
			this.calculoItensEditor.AlterarButton = this.alterarButton;
			this.calculoItensEditor.Grid = this.calculoGrid;
			this.calculoItensEditor.RemoverButton = this.removerButton;
			this.calculoItensEditor.TipoDadoEdicao = typeof(WK.Radar.Folha.Objetos.CalculoFerias);
			this.calculoItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.calculoItensEditor_Acao);
            // 
            // historicoAfastamentosButton
            // 
            this.formDataBinder.SetBindActions(this.historicoAfastamentosButton, WK.Windows.Forms.DataBindActions.Set);
            this.formDataBinder.SetBindFormat(this.historicoAfastamentosButton, WK.Windows.Forms.DataBindFormat.NoFormat);
            this.formDataBinder.SetBindProperty(this.historicoAfastamentosButton, null);
            this.historicoAfastamentosButton.Location = new System.Drawing.Point(201, 65);
            this.historicoAfastamentosButton.Name = "historicoEscalasButton";
            this.historicoAfastamentosButton.Size = new System.Drawing.Size(65, 20);
            this.historicoAfastamentosButton.TabIndex = 5;
            this.historicoAfastamentosButton.Text = "Histórico...";
            this.historicoAfastamentosButton.Click += new System.EventHandler(this.historicoAfastamentoButton_Click);
            // 
            // FeriasIndividualUserControl
            // 
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.vertSplitter);
            this.Controls.Add(this.treeView);
			this.Name = "FeriasIndividualUserControl";
			this.Size = new System.Drawing.Size(786, 498);
			this.dataPanel.ResumeLayout(false);
			this.wkTabControl.ResumeLayout(false);
			this.periodoTabPage.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.periodoGrid)).EndInit();
			this.calculoTabPage.ResumeLayout(false);
			this.periodosUserControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calculoGrid)).EndInit();
			this.ResumeLayout(false);
        }
        #endregion Component Designer generated code

        #region Private Methods
		/// <summary>
		/// Shares the single editor with the employee grid and gives calculoGrid a reference back
		/// to this control.
		/// </summary>
		private void WKInitializeForm()
		{
			this.wkGrid.Editor = this.Editor;
            this.calculoGrid.FeriasUserControl = this;
		}

        /// <summary>
        /// Resets the process counters first, then stamps the date, entry time and function code of
        /// the process record that Dispose later completes and writes.
        /// </summary>
        private void FeriasIndividualUserControl_Load(object sender, System.EventArgs e)
        {
            // Inicialização de contadores
            Editor.RadarDataFormRegistroEditor.SetNuloContadores();

            // Processos
            Editor.RadarDataFormRegistroEditor.SetProcessoData(DateTime.Today);
            Editor.RadarDataFormRegistroEditor.SetProcessoHoraEntrada(DateTime.Now);
            Editor.RadarDataFormRegistroEditor.Funcao = 43;
            Editor.RadarDataFormRegistroEditor.SetProcessoFuncao();
            // The user is recorded only while a company is open; otherwise the process record
            // carries no user.
            if (RadarInstance.EmpresaAtual != null)
                Editor.RadarDataFormRegistroEditor.SetProcessoUsuario(RadarInstance.EmpresaAtual.IdUsuario);
        }

        /// <summary>
        /// Puts the editor back into inclusion mode and reads the permission again now that a
        /// company exists; a form that is not a BaseForm leaves podeIncluirRegistros unchanged.
        /// </summary>
        protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            Editor.OnInclusao();
            BaseForm form = FindForm() as BaseForm;
            this.AtualizaPermissao(form);
        }

        /// <summary>
        /// Updates the flag only when both a form and a current company exist, but always pushes
        /// its current value into the items editor, so with no company calculations stay
        /// unchangeable and unremovable.
        /// </summary>
        private void AtualizaPermissao(BaseForm form)
        {
            if (form != null && RadarInstance.EmpresaAtual != null)
            {
                this.podeIncluirRegistros = form.PodeIncluirRegistros();
            }

            this.calculoItensEditor.PodeAlterar = this.podeIncluirRegistros;
            this.calculoItensEditor.PodeRemover = this.podeIncluirRegistros;
        }
		/// <summary>
		/// The wait cursor is set on the form and reset at the end of the method without a finally
		/// block.
		/// </summary>
		protected override void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
		    this.FindForm().Cursor = Cursors.WaitCursor;
            this.formDataBinder.Mostra(e.Registros);
            // Any queued, unsaved period edits are discarded whenever records are shown.
            this.registrosAlterados.Clear();

            // In inclusion mode the screen is emptied, the period tab is selected and focus moves
            // to the first control of the main form.
            if (Editor.EmInclusao)
			{
                this.periodoSelecionado = null;
                this.funcionarioAtual = null;
				this.LimpaCampos();
				if (this.DataForm != null)
				{
					this.wkTabControl.SelectedIndex = 0;
					this.DataForm.SetFocusInPrimeiroControle();
				}
			}

            // OK stays disabled until a calculation action or an edit in the situation boxes
            // queues a period.
            this.okButton.Enabled = false;			
            this.FindForm().Cursor = Cursors.Default;
        }



        /// <summary>
        /// Lets okButton_Click run OnGravaFerias asynchronously with BeginInvoke and collect the
        /// result or exception with EndInvoke.
        /// </summary>
        private delegate ResultadoCalculo[] GravaFeriasEventHandler(Ferias periodoFerias, WK.Remoting.RemoteEventHandler handler);

        /// <summary>
        /// Runs on a worker thread started by okButton_Click. The listener forwards remote progress
        /// events to the progress dialog's handler; Grava takes the period by ref and returns the
        /// calculation results and the lists of included, changed and removed calculations used by
        /// the log.
        /// </summary>
        private ResultadoCalculo[] OnGravaFerias(Ferias periodoFerias, WK.Remoting.RemoteEventHandler handler)
        {
            WK.Remoting.RemoteEventListener listener = new WK.Remoting.RemoteEventListener();
            listener.RemoteEvent += handler;

            ResultadoCalculo[] resultadoCalculo = null;
            InfoCalculos infoCalculos;
            Editor.BizFerias.Grava(ref periodoFerias, out resultadoCalculo, listener.GetLocalRemoteEventHandler(), out infoCalculos);

            // The process record gets the concession dates and an alteration count before the
            // results are checked, so a period whose calculation failed is still counted.
            this.Editor.RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(periodoFerias.InicioConcessao);
            this.Editor.RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(periodoFerias.TerminoConcessao);
            this.Editor.RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();

            // Null entries are skipped; the first result flagged with an error rethrows its
            // exception, which skips the log and reaches the UI thread through EndInvoke.
            foreach (var result in resultadoCalculo)
            {
                if (result != null && result.OcorreuErro)
                {
                    throw result.CalculoException;
                }
            }
            this.AdicionaLog(periodoFerias, infoCalculos);
            // Reached only after a save whose results carried no error.
            RadarInstance.GeAutoBaixar(1004);
            return resultadoCalculo;
        }

        /// <summary>
        /// Writes one log entry per included calculation, a from/to pair per changed calculation
        /// that really differs, and one entry per removed calculation, all keyed by the period's
        /// hash code. Every message carries the prefix "Emp: &lt;code&gt; (&lt;acquisition
        /// start&gt; - &lt;acquisition end&gt;). ", so for employee 15 it starts with "Emp: 15 (".
        /// </summary>
        private void AdicionaLog(Ferias periodoFerias, InfoCalculos infoCalculos)
        {
            // Reads funcionarioAtual, the employee loaded through the text box, rather than the
            // period's own employee id.
            String log = String.Format("Emp: {0} ({1} - {2}). ", funcionarioAtual.Codigo.ToString(), periodoFerias.InicioAquisicao.ToShortDateString(), periodoFerias.TerminoAquisicao.ToShortDateString());

            foreach (CalculoFerias calculoFerias in infoCalculos.CalculosIncluidos)
            {
                this.Editor.LogInclusao(periodoFerias.GetHashCode(), WK.Radar.Integracao.Radar.RadarLog.TipoProcessoLog.Ferias, LogFPBiz.CriaMensagem(calculoFerias,log));
            }

            // CalculosAlteradoDe and CalculosAlteradoPara are read as parallel lists paired by
            // position, with the loop bounded by the Para count.
            for (int index = 0; index < infoCalculos.CalculosAlteradoPara.Count; index++)
            {
                MessageDePara mensagem = LogFPBiz.CriaMensagemDePara(infoCalculos.CalculosAlteradoDe[index], infoCalculos.CalculosAlteradoPara[index], log);

                if (mensagem.RegistroFoiAlterado())
                {
                    this.Editor.AlteracaoDe(periodoFerias.GetHashCode(), WK.Radar.Integracao.Radar.RadarLog.TipoProcessoLog.Ferias, mensagem.De);
                    this.Editor.AlteracaoPara(periodoFerias.GetHashCode(), WK.Radar.Integracao.Radar.RadarLog.TipoProcessoLog.Ferias, mensagem.Para);
                }
            }

            foreach (CalculoFerias calculoFerias in infoCalculos.CalculosRemovidos)
            {
                this.Editor.LogExclusao(periodoFerias.GetHashCode(), WK.Radar.Integracao.Radar.RadarLog.TipoProcessoLog.Ferias, LogFPBiz.CriaMensagem(calculoFerias, log));
            }
        }
		/// <summary>
		/// Saves every queued period in turn. When the event table check fails and the standard
		/// table already reports up to date, the company and the main window are closed instead.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			if(WK.Radar.Windows.AtualizacaoTabelaPadrao.VerificaAtualizacaoTabelaEventos(RadarInstance.EmpresaAtual,false,FindForm()))
			{
				// formValidator gets an empty validator array in InitializeComponent, so this
				// check depends only on validators added elsewhere.
				if(this.formValidator.IsValid)
				{
					// This local shadows the DataForm property and is the owner for the progress,
					// occurrence and payroll dialogs.
					BaseForm DataForm = this.FindForm() as BaseForm;
					DataForm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
					try
					{
                        foreach (WK.Radar.Folha.Objetos.Ferias item in this.registrosAlterados)
                        {
                            // Each queued period gets its own progress dialog and handler, so the
                            // periods are calculated one after another, never in parallel.
                            ProgressBarForm barForm = new ProgressBarForm();
                            WK.Remoting.RemoteEventHandler handler = barForm.GetRemoteEventHandler();

                            // Thread que gera o cálculo
                            GravaFeriasEventHandler calcFerias = new GravaFeriasEventHandler(this.OnGravaFerias);
                            // BeginInvoke runs OnGravaFerias on a thread-pool thread, and the
                            // modal ShowDialog that follows keeps the UI thread pumping messages
                            // while the calculation reports progress through the handler.
                            IAsyncResult ar = calcFerias.BeginInvoke(item, handler, null, null);

                            // Trata mensagens de evento durante cálculo
                            barForm.ShowDialog(DataForm);

                            // Processa resultados do cálculo
                            DataForm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                            // After the dialog closes the worker may still be running, so the UI
                            // thread spins with DoEvents until it completes instead of blocking
                            // inside EndInvoke.
                            while (!ar.IsCompleted)
                            {
                                System.Windows.Forms.Application.DoEvents();
                            }
                            // EndInvoke returns the results or rethrows the worker's exception;
                            // consistency and permission exceptions land in the catch blocks
                            // below, and any other type propagates out of the click handler.
                            ResultadoCalculo[] ocorrencias = calcFerias.EndInvoke(ar);

                            // For each result: occurrences are listed in a two-column grid,
                            // calculated payroll sheets open the payroll edit form, and a result
                            // with neither tells the user nothing was calculated.
                            foreach (var ocorrencia in ocorrencias)
                            {
                                if (ocorrencia.Ocorrencias != null && ocorrencia.Ocorrencias.Count > 0)
                                {
                                    WKGridColumnCollection columns = new WKGridColumnCollection(
                                        new WKGridColumn("Descrição", 240, "Message"),
                                        new WKGridColumn(StringHelper.FirstCharToUpper(Funcionario.DescricaoTela), 120, "DetalheMessage"));
                                    OcorrenciaForm.MostraOcorrencias(ocorrencia.Ocorrencias, columns, DataForm);
                                }

                                if (ocorrencia.FolhasFuncionario.Count > 0)
                                {
                                    EdicaoFolhaFuncionarioForm.ExibeCalculoFuncionario(DataForm, "Cálculo de Férias",
                                        ocorrencia.FolhasFuncionario.IdCalculo, item.IdFuncionario, this.podeIncluirRegistros);
                                }
                                else if (ocorrencia.Ocorrencias == null || ocorrencia.Ocorrencias.Count == 0)
                                {
                                    DataForm.MessageBox("Nenhum valor foi calculado para o cálculo de férias do período selecionado." + Environment.NewLine +
                                        "Por favor, verifique a tabela de rubricas e os dados informados e tente novamente.");
                                }
                            }

                        }

                        // Reached only when every queued period was saved; an exception for one
                        // period jumps to the catch blocks and leaves the whole queue and the OK
                        // button as they were, including periods already saved.
                        periodoCalculoUserControl.LimpaCampos();
                        this.registrosAlterados.Clear();
                        this.okButton.Enabled = false;
 
						Editor.OnInclusao();
					}
					catch(WKConsistenciaException consistencia)
					{
						DataForm.MessageBox(consistencia.Message);
					}
					catch(WKRadarPermissaoException permissao)
					{
						DataForm.MessageBox(permissao.Message);
					}
					finally
					{
						DataForm.Cursor = System.Windows.Forms.Cursors.Default;
					}
				}
			}
			else if (Editor.TabelaEventoBiz.TabelaPadraoEstaAtualizada())
			{
				// Only on this branch, a failed event table check with an up-to-date standard
				// table, does OK shut the company and the main window.
				RadarWinApp.Current.FechaEmpresa();
				RadarWinApp.Current.MainForm.Close();
			}
		}

        /// <summary>
        /// Requires funcionarioAtual to be set. Periods come back from BizFerias, are sorted
        /// ascending by FeriasIndividualComparer, and the old selection is cleared before the new
        /// source is bound; the final call with nulls zeroes the gozo, falta and afastamento boxes
        /// and disables the history button.
        /// </summary>
        public void AtualizaGridPeriodos()
        {
            WK.Radar.Folha.Objetos.Ferias[] listaPeriodos = this.Editor.BizFerias.Busca(this.funcionarioAtual.Id);
            Array.Sort(listaPeriodos, new WK.Radar.Folha.Objetos.Comparers.FeriasIndividualComparer(TipoOrdenacao.Ascendente));
            periodoGrid.Selections.Clear();
            periodoGrid.DataSource = listaPeriodos;
            periodoGrid.Reload();
            this.AtualizaCamposSituacao(null, null);
        }

        /// <summary>
        /// Choosing another employee row returns to the period tab, empties the calculation grid
        /// and keeps the items editor read-only until a period is selected.
        /// </summary>
        private void wkGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
        {
            wkTabControl.SelectTab(periodoTabPage);
            calculoGrid.DataSource = null;
            calculoGrid.Reload();

            this.calculoItensEditor.OnInclusao();
            this.calculoItensEditor.ReadOnly = true;
        }

        /// <summary>
        /// Guards against re-entry. EditaRegistros below fires RegistroChanged again, and that
        /// second call must not clear the screen it just filled; the flag is reset on that call, or
        /// right after EditaRegistros when the employee shown did not change and no call comes.
        /// </summary>
        bool estouMostrandoRegistro = false;
        /// <summary>
        /// The update bracket keeps periodoGrid from repainting while it is emptied and refilled.
        /// On a normal call every field is cleared; when the text box holds an employee, that
        /// employee's periods are loaded and the editor is told to show it.
        /// </summary>
        private void funcionarioTextBox_RegistroChanged(object sender, System.EventArgs e)
        {
            this.periodoGrid.GridControl.BeginUpdate();
            if(!estouMostrandoRegistro)
            {
                // DateTime.MinValue is the blank date for the admission box.
                dataAdmissaoTextBox.Data = DateTime.MinValue;
                periodoGrid.Selections.Clear();
                periodoGrid.DataSource = null;
                periodoGrid.Reload();
                calculoGrid.Selections.Clear();
                calculoGrid.DataSource = null;
                calculoGrid.Reload();
                periodoCalculoUserControl.LimpaCampos();
                periodosUserControl.PeriodoSelecionado = null;
                periodosUserControl2.PeriodoSelecionado = null;
                avosFeriasTextBox.Valor = 0;
				diasDireitoTextBox.Valor = 0;
				diasFaltaTextBox.Valor = 0;
				diasGozoFeriasTextBox.Valor = 0;
				diasAfastamentoTextBox.Valor = 0;
				saldoTextBox.Valor = 0;
                historicoAfastamentosButton.Enabled = false;

                if (this.funcionarioTextBox.IdFuncionario != 0)
                {
                    funcionarioAtual = this.funcionarioTextBox.FuncionarioSelecionado;
					((FeriasIndividualRegistroEditor)Editor).FuncionarioSelecionado = funcionarioAtual;
                    dataAdmissaoTextBox.Data = funcionarioAtual.DataAdmissao;
					// The period grid is filled before EditaRegistros, so the records shown
					// through the editor find their periods already loaded.
					AtualizaGridPeriodos();
                    estouMostrandoRegistro = true;
					Editor.EditaRegistros(new object[] { funcionarioAtual });
					estouMostrandoRegistro = false;
                }
                // Calculations can be added only for a loaded employee who is not dismissed at the
                // dismissal date on record.
                this.calculoItensEditor.ReadOnly = funcionarioAtual == null ||
					funcionarioAtual.EstaDemitido(funcionarioAtual.DataDemissao);
				this.adicionarButton.Enabled = !this.calculoItensEditor.ReadOnly;
            }
            else
                estouMostrandoRegistro = false;
			// Runs on both branches; the calculation control gets the employee's filial, or 0 when
			// no employee is loaded.
			this.periodoCalculoUserControl.IdFilialEmpregado = funcionarioAtual != null ? funcionarioAtual.IdFilial : (ushort)0;
            this.periodoGrid.GridControl.EndUpdate();
        }
        
        /// <summary>
        /// Passes null instead of a department list, then returns the editor and the items editor
        /// to inclusion mode, empties the calculation grid and keeps focus on the tree.
        /// </summary>
        private void treeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            FeriasIndividualRegistroEditor editor = Editor as FeriasIndividualRegistroEditor;
            editor.MostraFuncionariosDepartamento(null);

            wkGrid.Reload();

            Editor.OnInclusao();
            this.treeView.Focus();
            this.calculoItensEditor.OnInclusao();
            this.calculoGrid.DataSource = null;
			this.calculoGrid.Reload();
        }
        /// <summary>
        /// Does nothing but toggle the cursor when the event carries no departments; the cursor is
        /// reset without a finally block.
        /// </summary>
        private void treeView_SelecionouDepartamento(object sender, DepartamentoTreeViewEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (e.Departamentos != null && e.Departamentos.Length > 0)
            {
                FeriasIndividualRegistroEditor editor = Editor as FeriasIndividualRegistroEditor;
                editor.MostraFuncionariosDepartamento(e.Departamentos);

                wkGrid.Reload();

                Editor.OnInclusao();
                this.treeView.Focus();
                this.calculoItensEditor.OnInclusao();
                this.calculoGrid.DataSource = null;
                this.calculoGrid.Reload();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Row 0 is the grid's header row, so only a double-click on a data row moves to the
        /// calculation tab.
        /// </summary>
        private void OnCellDoubleClick(object sender, Syncfusion.Windows.Forms.Grid.GridCellClickEventArgs e)
        {
            if (e.RowIndex!= 0)
            {
                wkTabControl.SelectTab(calculoTabPage);
            }
        }
        /// <summary>
        /// Fills the text of each period column from the row's Ferias and its SituacaoFerias; rows
        /// without a Ferias are left untouched.
        /// </summary>
        private void periodoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            var periodoFerias = e.DataSource as Ferias;
            if (periodoFerias != null)
            {
                if (e.Column == this.periodoAquisitivoGridColumn)
                {
                    e.Style.Text = String.Format("{0} - {1}", StringHelper.FormatDateTimeToString(periodoFerias.InicioAquisicao), StringHelper.FormatDateTimeToString(periodoFerias.TerminoAquisicao));
                }
                else if (e.Column == this.periodoConcessivoGridColumn)
                {
                    e.Style.Text = String.Format("{0} - {1}", StringHelper.FormatDateTimeToString(periodoFerias.InicioConcessao), StringHelper.FormatDateTimeToString(periodoFerias.TerminoConcessao));
                }
                else if (e.Column == this.avosGridColumn)
                {
                    e.Style.Text = Conversao.ParaString((decimal)periodoFerias.SituacaoFerias.AvosFerias);
                }
                else if (e.Column == this.faltasGridColumn)
                {
                    e.Style.Text = Conversao.ParaString(periodoFerias.SituacaoFerias.NumeroDiasFalta);
                }
                else if (e.Column == this.afastamentosGridColumn)
                {
                    e.Style.Text = Conversao.ParaString(periodoFerias.SituacaoFerias.TotalDiasAfastamentos);
                }
                else if (e.Column == this.direitoGridColumn)
                {
                    e.Style.Text = Conversao.ParaString(periodoFerias.SituacaoFerias.NumeroDiasDireito, 2);
                }
                else if (e.Column == this.gozoGridColumn)
                {
                    e.Style.Text = Conversao.ParaString(periodoFerias.SituacaoFerias.NumeroDiasGozados, 2);
                }
                else if (e.Column == this.abonoGridColumn)
                {
                    e.Style.Text = Conversao.ParaString(periodoFerias.SituacaoFerias.NumeroDiasAbono);
                }
                else if (e.Column == this.saldoGridColumn)
                {
                    // The balance column is computed here as right minus taken minus bonus days,
                    // e.g. 30 - 15 - 5 shows 10, while saldoTextBox shows NumeroDiasSaldo
                    // directly.
                    decimal saldo = periodoFerias.SituacaoFerias.NumeroDiasDireito - periodoFerias.SituacaoFerias.NumeroDiasGozados;
                    saldo -= periodoFerias.SituacaoFerias.NumeroDiasAbono;
                    e.Style.Text = Conversao.ParaString(saldo, 2);
                }
                else if (e.Column == this.situacaoGridColumn)
                {
                    // Situations settled at termination for this employee display
                    // "Quitada/Rescisão"; every other situation displays its enum description.
                    if (FeriasBiz.SaoFeriasQuitadasNaRescisao(periodoFerias.SituacaoFerias.TipoSituacaoFerias, funcionarioAtual))
                    {
                        e.Style.Text = "Quitada/Rescisão";
                    }
                    else
                        e.Style.Text = EnumHelper.GetDescricao(periodoFerias.SituacaoFerias.TipoSituacaoFerias);
                }
            }
        }

        /// <summary>
        /// Set while a period is being displayed so that the TextChanged events fired by filling
        /// the situation boxes do not reach HabilitaBotaoOK and write back into the period.
        /// </summary>
        private bool mostrandoPeriodoFerias = false;
        /// <summary>
        /// Shows the selected period on both period controls, the situation boxes and the
        /// calculation grid, then decides whether calculations may be edited; no selection returns
        /// the editor to inclusion mode.
        /// </summary>
        private void periodoGrid_RowSelectionChanged(object sender, RowSelectionChangedEventArgs e)
        {
            this.mostrandoPeriodoFerias = true;
            Ferias periodoFerias = this.FeriasSelecionada;
            this.periodosUserControl.PeriodoSelecionado = periodoFerias;
            this.periodosUserControl2.PeriodoSelecionado = periodoFerias;
            if (periodoFerias != null)
            {
                // Runs before the boxes are filled, so their read-only state is already set when
                // the values arrive.
                this.AtualizaCamposSituacao(this.funcionarioAtual, periodoFerias);
                
                this.avosFeriasTextBox.Valor = periodoFerias.SituacaoFerias.AvosFerias;
				this.diasDireitoTextBox.Valor = periodoFerias.SituacaoFerias.NumeroDiasDireito;
				this.diasFaltaTextBox.Valor = periodoFerias.SituacaoFerias.NumeroDiasFalta;
				this.diasGozoFeriasTextBox.Valor = periodoFerias.SituacaoFerias.NumeroDiasGozados;
				this.diasAfastamentoTextBox.Valor = periodoFerias.SituacaoFerias.TotalDiasAfastamentos;
				this.saldoTextBox.Valor = periodoFerias.SituacaoFerias.NumeroDiasSaldo;

				this.calculoGrid.DataSource = periodoFerias.GetCalculosFerias(true);
                this.calculoGrid.Reload();
				this.calculoItensEditor.OnInclusao();
				// Reads the filial of funcionarioAtual, so a loaded employee is needed before this
				// point.
				FilialFolha filialFolha = Editor.BizFilial.Le(funcionarioAtual.IdFilial);
				// The bonus fields are hidden only when the filial exists, the period has a
				// partial schedule and the filial applies the partial regime to vacations; any
				// other combination shows them.
				this.periodoCalculoUserControl.ExibirAbono =
					filialFolha == null || !periodoFerias.SituacaoFerias.TemEscalaParcial || !filialFolha.ConsiderarRegimeParcialFerias;
				// For a dismissed employee the read-only state set when the employee was loaded
				// stays in force.
				if (funcionarioAtual != null && !funcionarioAtual.EstaDemitido(funcionarioAtual.DataDemissao))
				{
				    TipoSituacaoFerias situacao = periodoFerias.SituacaoFerias.TipoSituacaoFerias;
					// Taken, to-negotiate, pending-negotiation and no-right periods accept no new
					// calculations; every other situation does.
					this.calculoItensEditor.ReadOnly = situacao == TipoSituacaoFerias.Gozadas ||
					    situacao == TipoSituacaoFerias.NegociarFerias ||
					    situacao == TipoSituacaoFerias.PorNegociar ||
					    situacao == TipoSituacaoFerias.NaoTemDireito;
				    this.adicionarButton.Enabled = !this.calculoItensEditor.ReadOnly;
				}
            }
            else
            {
				this.Editor.OnInclusao();
			}
            this.mostrandoPeriodoFerias = false;
        }
		/// <summary>
		/// Decides whether the falta and gozo boxes can be typed into: with no period they are
		/// read-only, and with a period they are read-only when the situation is no-right or
		/// to-negotiate, or when BizFerias reports the period as already calculated.
		/// </summary>
		private void AtualizaCamposSituacao(Funcionario funcionario, Ferias periodoSelecionado)
		{
			bool financeiro = true;

			if (periodoSelecionado == null)
			{
				this.diasAfastamentoTextBox.Valor = 0;
				this.diasFaltaTextBox.Valor = 0;
				this.diasGozoFeriasTextBox.Valor = 0;
				this.historicoAfastamentosButton.Enabled = false;
			}
			else
			{
				// A missing employee is read from BizFuncionario using the period's own employee
				// id.
				if (funcionario == null)
					funcionario = this.Editor.BizFuncionario.Le(periodoSelecionado.IdFuncionario);
				financeiro = periodoSelecionado.SituacaoFerias.TipoSituacaoFerias == TipoSituacaoFerias.NaoTemDireito ||
					 periodoSelecionado.SituacaoFerias.TipoSituacaoFerias == TipoSituacaoFerias.NegociarFerias ||
					 this.Editor.BizFerias.SaoFeriasCalculadas(funcionario, periodoSelecionado);
				this.historicoAfastamentosButton.Enabled = periodoSelecionado.TemHistoricosAfastamentos();
			}
			this.diasFaltaTextBox.ReadOnly = financeiro;
			this.diasGozoFeriasTextBox.ReadOnly = financeiro;
		}
        /// <summary>
        /// Collective-vacation calculations are drawn in green and other simulated ones in blue; a
        /// collective calculation stays green even when simulated, and the colour applies to every
        /// column of the row.
        /// </summary>
        private void calculoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            CalculoFerias calculo =  e.DataSource as CalculoFerias;
            if (calculo == null)
                return;

            if (calculo.IdFeriasColetivas != 0)
            {
                e.Style.TextColor = Color.Green;
            }
            else if (calculo.Simulado)
            {
                e.Style.TextColor = Color.Blue;
            }

            if (e.Column == this.periodoGridColumn)
            {
                e.Style.Text = String.Format("{0} - {1}", StringHelper.FormatDateTimeToString(calculo.DataInicio), StringHelper.FormatDateTimeToString(calculo.DataTermino));
            }
            else if (e.Column == this.retornoGridColumn)
            {
                e.Style.Text = StringHelper.FormatDateTimeToString(calculo.DataRetorno);
            }
            else if (e.Column == this.pagamentoGridColumn)
            {
                e.Style.Text = StringHelper.FormatDateTimeToString(calculo.DataPagamento);
            }
            else if (e.Column == this.diasAbonoGridColumn)
            {
                e.Style.Text = calculo.DiasAbonoPecuniario.ToString();
            }
            else if (e.Column == this.diasGozoGridColumn)
            {
                e.Style.Text = Conversao.ParaString(calculo.DiasGozo, 2);
            }
            else if (e.Column == this.periodoAbonoGridColumn)
            {
                e.Style.Text = String.Format("{0} - {1}", StringHelper.FormatDateTimeToString(calculo.DataInicioAbonoPecuniario), StringHelper.FormatDateTimeToString(calculo.DataTerminoAbonoPecuniario));
            }
            else if (e.Column == this.simuladoGridColumn)
            {
                e.Style.Text = StringHelper.FormatObjectToString(calculo.Simulado);
            }
        }

        /// <summary>
        /// Handles each items-editor step for the selected period. The target index comes from the
        /// selected grid row minus the header row, so grid row 2 gives index 1; with no selection
        /// it is the calculation count, so with 3 calculations a new one goes to index 3.
        /// </summary>
        private void calculoItensEditor_Acao(object source, WK.Windows.Forms.ItensEditorEventArgs e)
        {
            try
            {
                // Without exactly one selected period every action, including
                // BeforeShowEditControl, is ignored.
                this.periodoSelecionado = this.FeriasSelecionada;
                if (periodoSelecionado == null)
                {
                    return;
                }
                this.index = -1;
                int[] indices = this.calculoGrid.GetSelectedRows();
                if (indices.Length > 0)
                {
                    this.index = indices[0] - 1;
                }
                else if (periodoSelecionado != null)
                {
                    this.index = periodoSelecionado.GetCalculosFerias(true).Length;
                }

				switch (e.Acao)
				{
					case TipoAcaoItensEditor.Incluir:
					case TipoAcaoItensEditor.Alterar:
						// The wait cursor is reset by the outer finally, so the early returns
						// below also restore it.
						this.FindForm().Cursor = Cursors.WaitCursor;
						CalculoFerias calculo = e.ObjetoEmEdicao as CalculoFerias;
						this.periodoCalculoUserControl.TipoAcaoItensEditor = e.Acao;
						// The control's own field validation runs first and the business checks in
						// EhCalculoValido second; either failure leaves the period unchanged.
						if (!this.periodoCalculoUserControl.IsValid || !this.EhCalculoValido(this.periodoSelecionado, index, calculo, e.Acao == TipoAcaoItensEditor.Alterar))
						{
							return;
						}
						try
						{
							// When the union rules call for it and the employee is entitled, the
							// user is asked whether to pay the 13th-salary advance with this
							// vacation.
							if (this.DeveVerificarAdt13NoSindicato(calculo) && this.FuncionarioComDireitoAdt13(calculo, this.funcionarioTextBox.FuncionarioSelecionado))
							{
								string msg = string.Format("O {0} tem direito ao recebimento do adiantamento do 13º salário por ocasião das férias. Deseja efetuar o pagamento?", WK.Radar.Objetos.Funcionario.DescricaoTela);
								if (this.DataForm.MessageBox(msg, MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
								{
									calculo.Adiantar13Salario = true;
								}
							}

							// Paid leave days that fall inside the vacation are listed in a
							// dialog; answering No stops the action before anything changes.
							DiversosLicencaRemuneradaFerias[] licencasRemuneradasFerias = 
								this.Editor.BizFerias.GetClausulasLicencaRemuneradaFeriasNoPeriodo(
									this.funcionarioTextBox.FuncionarioSelecionado.Id, calculo.DataInicio, calculo.DataTermino);
							if (licencasRemuneradasFerias.Length > 0)
							{
								List<DateTime> diasLicencasRemuneradasFerias = new List<DateTime>();
								foreach (DiversosLicencaRemuneradaFerias diversosLicencaRemuneradaFerias in licencasRemuneradasFerias)
									diasLicencasRemuneradasFerias.Add(
										diversosLicencaRemuneradaFerias.DataLicencaRemuneradaFerias);
								LicencaRemuneradaFeriasForm licencaRemuneradaFeriasForm =
									new LicencaRemuneradaFeriasForm(
										String.Format("{0} - {1}",
											this.funcionarioTextBox.FuncionarioSelecionado.Codigo,
											this.funcionarioTextBox.FuncionarioSelecionado.Nome),
										new uint[] { this.funcionarioTextBox.FuncionarioSelecionado.Codigo },
										diasLicencasRemuneradasFerias.ToArray());
								if (licencaRemuneradaFeriasForm.ShowDialog() == DialogResult.No)
								{
									return;
								}
							}

							// A new period is refused while any queued period still has an unsaved
							// calculation; changes are let through.
							if(!ValidaCalculosPendentes(e.Acao)) 
							{
								return;
							}

							// Adiciona cálculo
							periodoSelecionado.AdicionaCalculoFerias(
								index, calculo);
							// The situation is recomputed from the calculation's start date so the
							// balance shown next reflects the new calculation.
							periodoSelecionado.SituacaoFerias = this.Editor.BizFerias.GetSituacaoFerias(
								this.funcionarioTextBox.FuncionarioSelecionado,
								periodoSelecionado,
								calculo.DataInicio);

							// Atualiza lista de períodos a ser gravados ao Salvar
							int alteradoIndex = Array.IndexOf(registrosAlterados.ToArray(), periodoSelecionado);
							// Keeps one entry per period object, so repeated edits of the same
							// period are saved only once.
							if (alteradoIndex != -1)
								registrosAlterados[alteradoIndex] = periodoSelecionado;
							else
								registrosAlterados.Add(periodoSelecionado);

							// Atualiza grids
							this.periodosUserControl2.PeriodoSelecionado = this.periodoSelecionado;
							// The grid gets a new array from the period, so it shows the
							// calculation just inserted at the chosen index.
							this.calculoGrid.DataSource = periodoSelecionado.GetCalculosFerias(true);
							this.calculoGrid.Reload();

							// Evita problemas no desenho do grid
							this.calculoItensEditor.OnInclusao();

							// Limpa controles e coloca o foco no campo Início do Gozo
							this.periodoCalculoUserControl.LimpaCampos();
							this.periodoCalculoUserControl.PosicionaCursorNoPrimeiroCampo();
							// OK is enabled because the period now waits in registrosAlterados.
							this.okButton.Enabled = true;
						}
						catch (WKConsistenciaException consistencia)
						{
							this.DataForm.MessageBox(consistencia.Message);
						}
						break;
					// Removal is refused when the gozo or bonus start falls on or before the end
					// of the configured lock period; a start equal to DateTime.MinValue means that
					// part is absent and is not checked.
					case TipoAcaoItensEditor.Remover:
						PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = this.Editor.BizFerias.LePeriodoMovimentacaoBloqueio();
						CalculoFerias calculoFeriasARemover = e.ObjetoEmEdicao as CalculoFerias;
						string msgRemocao;
						if (calculoFeriasARemover.DataInicio != DateTime.MinValue)
						{
							if (calculoFeriasARemover.DataInicio <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal)
							{
								msgRemocao = string.Format("Não é permitido remover período de gozo com data de início menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString());
								MessageBox.Show(msgRemocao, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								periodoCalculoUserControl.SetFocusInicioPeriodoGozo();
								return;
							}
						}
						if (calculoFeriasARemover.DataInicioAbonoPecuniario != DateTime.MinValue)
						{
							if (calculoFeriasARemover.DataInicioAbonoPecuniario <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal)
							{
								msgRemocao = string.Format("Não é permitido remover período de abono com data de início menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString());
								MessageBox.Show(msgRemocao, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								periodoCalculoUserControl.SetFocusInicioPeriodoAbono();
								return;
							}
						}
						// A calculation cannot be removed while later vacation periods are already
						// calculated for the employee.
						if (this.Editor.BizFerias.ExisteCalculoPosterior(this.periodoSelecionado, calculoFeriasARemover))
						{
							this.DataForm.MessageBox("Não é possível remover o cálculo de férias selecionado." + Environment.NewLine +
								"Já existem períodos de férias posteriores calculados para o " + WK.Radar.Objetos.Funcionario.DescricaoTela + ".");
							return;
						}
						try
						{
							// Remove cálculo
							periodoSelecionado.RemoveCalculoFerias(calculoFeriasARemover);
							// Unlike inclusion, the situation here is recomputed without a
							// reference date.
							periodoSelecionado.SituacaoFerias = this.Editor.BizFerias.GetSituacaoFerias(
								this.funcionarioTextBox.FuncionarioSelecionado,
								periodoSelecionado);

							// Atualiza lista de períodos a ser gravados ao Salvar
							int alteradoIndex = Array.IndexOf(registrosAlterados.ToArray(), periodoSelecionado);
							if (alteradoIndex != -1)
								registrosAlterados[alteradoIndex] = periodoSelecionado;
							else
								registrosAlterados.Add(periodoSelecionado);

							// Atualiza grids
							this.periodosUserControl2.PeriodoSelecionado = this.periodoSelecionado;
							this.calculoGrid.DataSource = periodoSelecionado.GetCalculosFerias(true);
							this.calculoGrid.Reload();

							// Limpa controles e coloca o foco no campo Início do Gozo
							this.periodoCalculoUserControl.LimpaCampos();
							this.periodoCalculoUserControl.PosicionaCursorNoPrimeiroCampo();

							// Evita problemas no desenho do grid
							this.calculoItensEditor.OnInclusao();

							this.okButton.Enabled = true;
						}
						catch (WKConsistenciaException consistencia)
						{
							this.DataForm.MessageBox(consistencia.Message);
						}
						break;
					// Prepares the edit control before it is shown. A new item is blocked only for
					// a dismissed employee; note that a null funcionarioAtual leaves it editable
					// here.
					case TipoAcaoItensEditor.BeforeShowEditControl:
						if (e.EmInclusao)
						{
							this.calculoItensEditor.ReadOnly = funcionarioAtual != null &&
								funcionarioAtual.EstaDemitido(funcionarioAtual.DataDemissao);
							this.calculoItensEditor.AdicionarButton.Enabled = !this.calculoItensEditor.ReadOnly;
							// Limpa controles e coloca o foco no campo Início do Gozo
							this.periodoCalculoUserControl.LimpaCampos();
							this.periodoCalculoUserControl.PosicionaCursorNoPrimeiroCampo();
							// The concession end of the selected period is handed to the
							// calculation control when a new item starts.
							this.periodoCalculoUserControl.SetDataTerminoConcessao(
								FeriasSelecionada.TerminoConcessao);
							this.periodoCalculoUserControl.ExibirSimulado = true;
						}
						else
						{
							// An existing item is loaded into the control and its editability
							// follows the employee's state and the period situation.
							calculo = e.ObjetoEmEdicao as CalculoFerias;
							if (calculo == null)
							{
								return;
							}
							this.periodoCalculoUserControl.MostraRegistros(calculo, 
								this.FeriasSelecionada.TerminoConcessao, true);

							TipoSituacaoFerias situacao = this.periodoSelecionado.SituacaoFerias.TipoSituacaoFerias;
							if (funcionarioAtual != null && funcionarioAtual.EstaDemitido(funcionarioAtual.DataDemissao))
							{
								this.calculoItensEditor.ReadOnly = true;
							}
							else if (periodoSelecionado.SituacaoFerias.TipoSituacaoFerias == TipoSituacaoFerias.PorNegociar)
							{
								// A pending-negotiation period stays editable, but a new
								// calculation can be added only while the balance is above zero.
								this.calculoItensEditor.ReadOnly = false;
								this.calculoItensEditor.AdicionarButton.Enabled = 
									periodoSelecionado.SituacaoFerias.NumeroDiasSaldo > 0;
							}
							else
							{
								this.calculoItensEditor.ReadOnly =
									situacao == TipoSituacaoFerias.NaoTemFeriasRescindido ||
									situacao == TipoSituacaoFerias.Gozadas ||
									situacao == TipoSituacaoFerias.NegociarFerias ||
									situacao == TipoSituacaoFerias.NaoTemDireito ||
									situacao == TipoSituacaoFerias.DireitoIndevido;
							}
							this.periodoCalculoUserControl.ExibirSimulado = calculo.Simulado;

							// Calculations that come from collective vacations can be neither
							// changed nor removed here.
							if (calculo.IdFeriasColetivas != 0)
							{
								calculoItensEditor.AlterarButton.Enabled = false;
								calculoItensEditor.RemoverButton.Enabled = false;
							}

							// The grid is disabled only for an improper-right period with no
							// calculation of the same simulated kind as the selected one.
							this.calculoGrid.Enabled = situacao != TipoSituacaoFerias.DireitoIndevido ||
								(periodoSelecionado != null && periodoSelecionado.TemCalculosFerias(calculo.Simulado));

						}
						// The input control follows the items editor: read-only there means
						// disabled here.
						this.periodoCalculoUserControl.Enabled = !this.calculoItensEditor.ReadOnly;
						break;
					// Marks the selected calculation as a query record and passes it to
					// RecuperaRegistros on the calculation control.
					case TipoAcaoItensEditor.GetObjetoSelecionado:
						CalculoFerias calculoFeriasSelecionado = 
							e.ObjetoEmEdicao as CalculoFerias;
						if (calculoFeriasSelecionado != null)
						{
							calculoFeriasSelecionado.TipoOrigemRegistro =
								TipoOrigemRegistro.Consulta;
							this.periodoCalculoUserControl.RecuperaRegistros(calculoFeriasSelecionado);
						}
						break;
				}
            }
            finally
            {
			    this.FindForm().Cursor = Cursors.Default;
            }
        }

		/// <summary>
		/// Returns false, after a warning, only for an inclusion while some queued period holds a
		/// calculation whose IdCalculo is still 0; changes and removals always pass.
		/// </summary>
		private bool ValidaCalculosPendentes(TipoAcaoItensEditor acaoItensEditor)
		{
			if (this.registrosAlterados.Any(x => x.GetCalculosFerias().Any(c => c.IdCalculo == 0)))
			{
				if (acaoItensEditor == TipoAcaoItensEditor.Incluir)
				{
					string mensagem = string.Format("Antes de definir novos períodos é necessário calcular os períodos pendentes");
					MessageBox.Show(mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
			}
			return true;
		}

        /// <summary>
        /// Checks a new or changed calculation against the period. The balance comes from the
        /// situation at the gozo start, or at the bonus start when no gozo start is set, rounded to
        /// two places; paid leave days inside the vacation each add one day to it.
        /// </summary>
        private bool EhCalculoValido(Ferias periodoSelecionado, int index, CalculoFerias calculo, bool alterando)
        {
            if (periodoSelecionado == null)
            {
                this.DataForm.MessageBox("É necessário selecionar um período de férias para efetuar um cálculo de férias.");
                return false;
            }

			Funcionario funcionario = funcionarioTextBox.FuncionarioSelecionado;

			List<CalculoFerias> calculosFerias =
				new List<CalculoFerias>(periodoSelecionado.GetCalculosFerias(true));

            SituacaoFerias situacaoFerias = this.Editor.BizFerias.GetSituacaoFerias(periodoSelecionado,
                calculo.DataInicio != DateTime.MinValue ? calculo.DataInicio : calculo.DataInicioAbonoPecuniario);

            decimal saldo = decimal.Round(situacaoFerias.NumeroDiasSaldo, 2);

            // On change, the calculation replaces its old entry at index, and the days of the
            // stored calculation with the same Indice are returned to the balance: a balance of 10
            // with an old calculation of 15 gozo and 5 bonus days allows up to 30.
            if (alterando)
            {
                calculosFerias[index] = calculo;
                foreach (WK.Radar.Folha.Objetos.CalculoFerias item in periodoSelecionado.GetCalculosFerias(true))
                {
                    if (item.Indice == calculo.Indice)
                    {
                        // A stored calculation with a non-zero Indice that still compares equal to
                        // the edited one is treated as unchanged and rejected, with a hint to use
                        // the grid's recalculation option.
                        if (calculo.Indice != 0 && item == calculo)
                        {
                            this.DataForm.MessageBox("Nenhuma informação do cálculo selecionado foi alterada. Para recalcular a folha de férias, clique" + Environment.NewLine +
                                "com o botão direito do mouse sobre o cálculo desejado e escolha a opção 'Refazer Cálculo...' do menu de contexto.");
                            return false;
                        }
                        saldo += item.DiasAbonoPecuniario + item.DiasGozo;
                    }
                }

                if (this.Editor.BizFerias.ExisteCalculoPosterior(periodoSelecionado, calculo))
                {
                    this.DataForm.MessageBox("Não é possível alterar o cálculo de férias selecionado." + Environment.NewLine +
                        "Já existem períodos de férias posteriores calculados para o " + WK.Radar.Objetos.Funcionario.DescricaoTela + ".");
                    return false;
                }
            }
            else
            {
                calculosFerias.Add(calculo);
            }

			DiversosLicencaRemuneradaFerias[] licencasRemuneradasFerias =
				this.Editor.BizFerias.GetClausulasLicencaRemuneradaFeriasNoPeriodo(
					periodoSelecionado.IdFuncionario, calculo.DataInicio, calculo.DataTermino);
			if (licencasRemuneradasFerias != null && licencasRemuneradasFerias.Length > 0)
			{
				saldo += licencasRemuneradasFerias.Length;
			}

            // E.g. 20 gozo days plus 10 bonus days against a balance of 25 is rejected with that
            // balance in the message.
            if (calculo.DiasGozo + calculo.DiasAbonoPecuniario > saldo)
            {
                this.DataForm.MessageBox("A quantidade de dias de férias não pode ser superior ao saldo de " + saldo + " dias.");
                return false;
            }

            // When the full right is available and the gozo is shorter than the total, employees
            // under 18 or over 50 at the start date must confirm the split; answering No rejects
            // the calculation.
            if (situacaoFerias.NumeroDiasDireito == situacaoFerias.TotalDiasFerias && calculo.DiasGozo < situacaoFerias.TotalDiasFerias)
            {
                if (funcionario != null)
                {
                    int idade = DateTimeHelper.GetIdade(funcionario.DataNascimento, calculo.DataInicio != DateTime.MinValue ? calculo.DataInicio : calculo.DataInicioAbonoPecuniario);
                    if (idade < 18 || idade > 50)
                        if (this.DataForm.MessageBox(String.Format("Conforme Art. 134 §2º da CLT, empregados com idade inferior a 18 anos e superior a 50 anos{0}não poderão ter seu período de gozo de férias fracionado.{0}{0}Deseja continuar?", Environment.NewLine),
                                System.Windows.Forms.MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.No)
                            return false;
                }

            }
			if (funcionario != null)
			{
				// A schedule change between the gozo start and end rejects the calculation.
				if (funcionario.TrocouEscalaNoPeriodo(calculo.DataInicio, calculo.DataTermino))
				{
					this.DataForm.MessageBox($"{WK.Radar.Objetos.Funcionario.DescricaoTelaUpper} não pode ter troca de escala durante o período de férias.");
					return false;
				}
			}

			// Compares against every other calculation of the period. Another simulated
			// calculation blocks only a new simulated one and is otherwise skipped entirely; a
			// non-simulated one with gozo days rejects the new calculation when its start or end
			// date falls inside that gozo period.
			decimal existeAbonoPecuniario = 0;
			foreach (CalculoFerias calc in calculosFerias)
			{
				if (calc.Indice != calculo.Indice)
				{
					if (calc.Simulado)
                    {
                        if (!calculo.Simulado)
                        {
                            continue;
                        }
                        this.DataForm.MessageBox("Já existe um cálculo de férias simulado definido para o período aquisitivo selecionado.");
                        return false;
                    }
					if (calc.DiasGozo > 0)
					{
						if (DateTimeHelper.DataNoPeriodo(calculo.DataInicio, calc.DataInicio, calc.DataTermino) ||
							DateTimeHelper.DataNoPeriodo(calculo.DataTermino, calc.DataInicio, calc.DataTermino))
						{
							this.DataForm.MessageBox("Já existe um período de férias definido para " + StringHelper.FormatDateTimeToString(calculo.DataInicio) +
								" e " + StringHelper.FormatDateTimeToString(calculo.DataTermino) + ".");
							return false;
						}
					}
				}
                // Bonus days accumulate over the list, which includes the calculation being
                // checked, so a second calculation with bonus days is rejected: 10 days on one and
                // 5 on another fails.
                if (calc.DiasAbonoPecuniario != 0 && existeAbonoPecuniario != 0)
                {
                    this.DataForm.MessageBox("Não podem existir dois períodos de férias com abono pecuniário.");
                    return false;
                }
				existeAbonoPecuniario += calc.DiasAbonoPecuniario;
			}
            return true;
        }

        /// <summary>
        /// Empties the employee, the grids, both period controls and the situation boxes, and
        /// leaves the items editor read-only until an employee and a period are chosen again.
        /// </summary>
        private void LimpaCampos()
        {
            this.wkGrid.Selections.Clear();
            this.funcionarioTextBox.Clear();
            this.dataAdmissaoTextBox.Clear();
            this.okButton.Enabled = false;
            this.periodoGrid.Selections.Clear();
            this.periodoGrid.DataSource = null;
            this.periodoGrid.Reload();
            this.calculoGrid.Selections.Clear();
            this.calculoGrid.DataSource = null;
            this.calculoGrid.Reload(); 
            this.periodosUserControl.PeriodoSelecionado = null;
            this.periodosUserControl2.PeriodoSelecionado = null;
			this.calculoItensEditor.OnInclusao();
			this.calculoItensEditor.ReadOnly = true;
            this.periodoCalculoUserControl.LimpaCampos();

			this.avosFeriasTextBox.Valor = 0;
			this.diasDireitoTextBox.Valor = 0;
			this.diasFaltaTextBox.Valor = 0;
			this.diasGozoFeriasTextBox.Valor = 0;
			this.diasAfastamentoTextBox.Valor = 0;
			this.saldoTextBox.Valor = 0;
        }
        #endregion Private Methods

		/// <summary>
		/// Wired to TextChanged of the balance, afastamento, gozo and falta boxes. It writes the
		/// gozo and falta texts back into the selected period's situation, and the gozo value also
		/// into NumeroDiasBaixaComposicao when that box is editable, then queues the period and
		/// enables OK.
		/// </summary>
		private void HabilitaBotaoOK(object sender, System.EventArgs e)
		{
			if (this.FeriasSelecionada != null && !this.mostrandoPeriodoFerias)
			{
				this.FeriasSelecionada.SituacaoFerias.NumeroDiasGozados =
					Conversao.ParaDecimal(this.diasGozoFeriasTextBox.Text);
				this.FeriasSelecionada.SituacaoFerias.NumeroDiasFalta =
					Conversao.ParaDecimal(this.diasFaltaTextBox.Text);
				if (!this.diasGozoFeriasTextBox.ReadOnly)
				{
					this.FeriasSelecionada.NumeroDiasBaixaComposicao =
						Conversao.ParaDecimal(this.diasGozoFeriasTextBox.Text);
				}

				// Replaces or appends, so the period is queued once however many keystrokes change
				// it.
				int alteradoIndex = Array.IndexOf(this.registrosAlterados.ToArray(), this.FeriasSelecionada);
				if (alteradoIndex != -1)
					this.registrosAlterados[alteradoIndex] = this.FeriasSelecionada;
				else
					this.registrosAlterados.Add(this.FeriasSelecionada);

				this.okButton.Enabled = true;
			}
		}

		/// <summary>
		/// Opens the selected period's absence history as a dialog owned by this control.
		/// </summary>
		private void historicoAfastamentoButton_Click(object sender, EventArgs e)
		{
			// With no period selected in the grid, the button does nothing.
			Ferias periodo = this.FeriasSelecionada;
			if (periodo != null)
			{
				new AfastamentoHistoricoForm(
					periodo.GetHistoricosAfastamentos()).ShowDialog(this);
			}
		}
	}
}
