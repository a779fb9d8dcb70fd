/*
 * Lets the user browse, filter and save FeriasColetivas records, each holding one gozo and abono
 * period for a group of employees from one filial. A date tree on the left loads records for a
 * month, a year or the whole visible window into the shared editor. The records then pass through
 * FiltroHelper into the grid. The panel below binds the current record to the filial box, the
 * period sub-control and the employee selector. OK runs a chain of checks and dialogs, each of
 * which can drop employees or stop the save, and then saves with a progress dialog. A process log
 * is opened on Load, updated on each save and written on Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows.Processos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using System.Text;
using System.Drawing;

namespace FPFerias.Controls
{
    [ToolboxBitmap(typeof(System.Windows.Forms.UserControl))]
    public class FeriasColetivasUserControl : FeriasUserControl
    {
        /// <summary>
        /// Backing field for the lazily created editor; after the constructor runs it is never
        /// null, which lets filtroHelper_OnFiltrar use it directly.
        /// </summary>
        private FeriasColetivasRegistroEditor editor;
        private FeriasColetivasGrid wkGrid;
        /// <summary>
        /// Assigned from outside this class; every tree handler and save/delete callback goes
        /// through it, so it must be set before any of them fire.
        /// </summary>
        public WK.Windows.Filtro.FiltroHelper<FeriasColetivas> FiltroHelper { get; set; }
        
        private RadarDataTreeView dataTreeView;
        private WK.Windows.Forms.WKSplitter wkVertSplitter;
        private WK.Windows.Forms.WKGridColumn codigoGridColumn;
        private WK.Windows.Forms.WKGridColumn mesAnoGridColumn;
        private WK.Windows.Forms.WKGridColumn diasGozoGridColumn;
        private WK.Windows.Forms.WKGridColumn dataRetornoGridColumn;
        private WK.Windows.Forms.WKGridColumn dataPagamentoGridColumn;
        private WK.Windows.Forms.WKGridColumn periodoGozoGridColumn;
        private WK.Windows.Forms.WKGridColumn diasAbonoGridColumn;
        private WK.Windows.Forms.WKGridColumn periodoAbonoGridColumn;
        private WK.Windows.Forms.WKGridColumn simuladoGridColumn;
        private WK.Windows.Forms.WKSplitter wkHorzSplitter;
        private System.Windows.Forms.Panel dataPanel;
        private System.Windows.Forms.Label acaoLabel;
        private FilialTextBox filialTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label filialLabel;
        private PeriodoCalculoUserControl periodoFeriasUserControl;
        private SelecaoFuncionariosControl selecaoFuncionariosControl;
        private System.Windows.Forms.Button okFeriasColetivasButton;
        private System.Windows.Forms.Button cancelarFeriasColetivasButton;
        private WK.Windows.Forms.FormDataBinder formDataBinder;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WK.Windows.Forms.Validators.CustomValidator selecaoFuncionariosCustomValidator;
        /// <summary>
        /// Requires the direct parent to be a MainForm; VerificarAdt13 uses it to show its
        /// questions.
        /// </summary>
        private MainForm DataForm { get { return (MainForm)Parent; } }

        /// <summary>
        /// Created on first access and then reused, so the grid, the period sub-control and every
        /// handler here share one FeriasColetivasRegistroEditor instance.
        /// </summary>
        public override FeriasRegistroEditor Editor
        {
            get
            {
                return editor ?? (editor = new FeriasColetivasRegistroEditor());
            }
        }

        public override System.Windows.Forms.Label AcaoLabel
        {
            get
            {
                return acaoLabel;
            }
        }

        public override WK.Windows.Forms.WKGrid Grid
        {
            get { return wkGrid; }
        }

        public override System.Windows.Forms.Button AcceptButton
        {
            get { return okFeriasColetivasButton; }
        }

        public override System.Windows.Forms.Button CancelButton
        {
            get { return cancelarFeriasColetivasButton; }
        }

        /// <summary>
        /// InitializeComponent must run first, because WKInitializeForm uses wkGrid and
        /// dataTreeView, which it creates.
        /// </summary>
        public FeriasColetivasUserControl(MainForm form)
        {
            InitializeComponent();
            WKInitializeForm();

            // The period sub-control gets the same editor before its own initialisation, so both
            // controls edit the same record.
            periodoFeriasUserControl.Editor = Editor;
            periodoFeriasUserControl.WKInitializeForm();

            // OK is enabled only when the host form allows inclusions; OnInicializouEmpresa
            // repeats this check for a newly opened company.
            AcceptButton.Enabled = form.PodeIncluirRegistros();
        }

        /// <summary>
        /// Puts the editor into inclusion mode before the tree is filled, so the panel starts on an
        /// empty new record.
        /// </summary>
        private void WKInitializeForm()
        {
            wkGrid.Editor = Editor;
            Editor.OnInclusao();
            CriaTree();
        }

        /// <summary>
        /// Builds the layout: the tree is docked left, then a splitter, the grid docked top, a
        /// second splitter, and the data panel filling the rest. The data panel is added first, so
        /// WinForms docks it last and it takes the remaining space. The binder maps filialTextBox
        /// to IdFilial. The validator rejects a save with no employees selected. OK runs
        /// okButton_Click, and Cancel runs OnSair.
        /// </summary>
        private void InitializeComponent()
        {
            Load += new System.EventHandler(this.FeriasIndividualUserControl_Load);

            this.components = new System.ComponentModel.Container();
            this.dataTreeView = new RadarDataTreeView();
            this.wkVertSplitter = new WK.Windows.Forms.WKSplitter();
            this.wkGrid = new FeriasColetivasGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.mesAnoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.diasGozoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataRetornoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataPagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.periodoGozoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.simuladoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.diasAbonoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.periodoAbonoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.wkHorzSplitter = new WK.Windows.Forms.WKSplitter();
            this.filialTextBox = new WK.Radar.Windows.FilialTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.filialLabel = new System.Windows.Forms.Label();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.periodoFeriasUserControl = new PeriodoCalculoUserControl();
            this.selecaoFuncionariosControl = new WK.Radar.Windows.SelecaoFuncionariosControl();
            this.okFeriasColetivasButton = new System.Windows.Forms.Button();
            this.cancelarFeriasColetivasButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.selecaoFuncionariosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataTreeView
            // 
            this.formDataBinder.SetBindActions(this.dataTreeView, WK.Windows.Forms.DataBindActions.Recupera);
            this.formDataBinder.SetBindFormat(this.dataTreeView, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.dataTreeView, null);
            this.dataTreeView.CausesValidation = false;
            this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataTreeView.HideSelection = false;
            this.dataTreeView.ImageIndex = -1;
            this.dataTreeView.MostrarData = false;
            this.dataTreeView.Name = "dataTreeView";
            this.dataTreeView.RootName = "Competências";
            this.dataTreeView.SelectedImageIndex = -1;
            this.dataTreeView.Size = new System.Drawing.Size(107, 600);
            this.dataTreeView.TabIndex = 0;
            this.dataTreeView.SelecionouElementoRaiz += new TreeViewEventHandler(dataTreeView_SelecionouElementoRaiz);
            this.dataTreeView.SelecionouMesAno += new WK.Windows.Forms.DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
            this.dataTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
            // 
            // wkVertSplitter
            // 
            this.wkVertSplitter.Location = new System.Drawing.Point(107, 0);
            this.wkVertSplitter.Name = "wkVertSplitter";
            this.wkVertSplitter.Size = new System.Drawing.Size(3, 600);
            this.wkVertSplitter.TabIndex = 1;
            this.wkVertSplitter.TabStop = false;
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.RecuperaMostra);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.wkGrid, "");
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.mesAnoGridColumn,
            this.diasGozoGridColumn,
            this.periodoGozoGridColumn,
            this.diasAbonoGridColumn,
            this.periodoAbonoGridColumn,
            this.dataRetornoGridColumn,
            this.dataPagamentoGridColumn,
            this.simuladoGridColumn});
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(110, 0);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(690, 128);
            this.wkGrid.TabIndex = 2;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 100;
            this.codigoGridColumn.MappingName = null;
            this.codigoGridColumn.Text = "Codigo";
            // 
            // mesAnoGridColumn
            // 
            this.mesAnoGridColumn.DefaultWidth = 75;
            this.mesAnoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.mesAnoGridColumn.MappingName = null;
            this.mesAnoGridColumn.Text = "Mês/Ano";
            // 
            // diasGozoGridColumn
            // 
            this.diasGozoGridColumn.DefaultWidth = 70;
            this.diasGozoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.diasGozoGridColumn.MappingName = null;
            this.diasGozoGridColumn.Text = "Dias Gozo";
            // 
            // periodoGozoGridColumn
            // 
            this.periodoGozoGridColumn.DefaultWidth = 135;
            this.periodoGozoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.periodoGozoGridColumn.MappingName = null;
            this.periodoGozoGridColumn.Text = "Período Gozo";
            // 
            // simuladoGridColumn
            // 
            this.simuladoGridColumn.DefaultWidth = 80;
            this.simuladoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.simuladoGridColumn.MappingName = null;
            this.simuladoGridColumn.Text = "Simulado";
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
            // dataRetornoGridColumn
            // 
            this.dataRetornoGridColumn.DefaultWidth = 75;
            this.dataRetornoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataRetornoGridColumn.MappingName = null;
            this.dataRetornoGridColumn.Text = "Retorno";
            // 
            // dataPagamentoGridColumn
            // 
            this.dataPagamentoGridColumn.DefaultWidth = 75;
            this.dataPagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataPagamentoGridColumn.MappingName = null;
            this.dataPagamentoGridColumn.Text = "Pagamento";
            // 
            // wkHorzSplitter
            // 
            this.wkHorzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkHorzSplitter.Location = new System.Drawing.Point(110, 128);
            this.wkHorzSplitter.Name = "wkHorzSplitter";
            this.wkHorzSplitter.Size = new System.Drawing.Size(690, 3);
            this.wkHorzSplitter.TabIndex = 3;
            this.wkHorzSplitter.TabStop = false;
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.selecaoFuncionariosCustomValidator});
            // 
            // selecaoFuncionariosCustomValidator
            // 
            this.selecaoFuncionariosCustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
            this.selecaoFuncionariosCustomValidator.CustomMessage = false;
            this.selecaoFuncionariosCustomValidator.Enabled = true;
            this.selecaoFuncionariosCustomValidator.ErrorMessage = "Nenhum " + WK.Radar.Objetos.Funcionario.DescricaoTela + " foi selecionado para o cálculo de férias";
            this.selecaoFuncionariosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.selecaoFuncionariosCustomValidator_CustomValidation);
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(670, 366);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.AddRange(new Control[] {this.acaoLabel,
            this.label1,
            this.filialTextBox,
            this.filialLabel,
            this.periodoFeriasUserControl,
            this.selecaoFuncionariosControl, 
            this.okFeriasColetivasButton,
            this.cancelarFeriasColetivasButton});
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(110, 131);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(690, 469);
            this.dataPanel.TabIndex = 4;
            // 
            // acaoLabel
            // 
            this.acaoLabel.AutoSize = true;
            this.acaoLabel.Location = new System.Drawing.Point(14, 14);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(46, 13);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            // 
            // label1
            //
            this.label1.Location = new System.Drawing.Point(14, 35);
            this.label1.Name = "label1";
            this.label1.Text = "Filial:";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.TabIndex = 1;
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // filialTextBox
            // 
            this.formDataBinder.SetBindActions(this.filialTextBox, WK.Windows.Forms.DataBindActions.RecuperaMostra);
            this.formDataBinder.SetBindFormat(this.filialTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.filialTextBox, "IdFilial");
            this.filialTextBox.AcceptButton = this.AcceptButton;
            this.filialTextBox.DescricaoLabel = this.filialLabel;
            this.filialTextBox.Location = new System.Drawing.Point(92, 36);
            this.filialTextBox.Name = "filialTextBox";
            this.filialTextBox.Numerico = true;
            this.filialTextBox.Size = new System.Drawing.Size(56, 20);
            this.filialTextBox.TabIndex = 2;
            this.filialTextBox.TabStop = true;
            this.filialTextBox.Text = "";
            this.filialTextBox.RegistroChanged+=new EventHandler(filialTextBox_RegistroChanged);
            // 
            // filialLabel
            // 
            this.filialLabel.Location = new System.Drawing.Point(154, 35);
            this.filialLabel.Name = "filialLabel";
            this.filialLabel.Size = new System.Drawing.Size(338, 20);
            this.filialLabel.TabIndex = 3;
            this.filialLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // periodoFeriasUserControl
            // 
            this.periodoFeriasUserControl.Location = new System.Drawing.Point(14, 60);
            this.periodoFeriasUserControl.Name = "periodoFeriasUserControl";
            this.periodoFeriasUserControl.TabIndex = 4;
            this.periodoFeriasUserControl.ExibirAdiantarFerias = true;
            // 
            // selecaoFuncionariosControl
            // 
            this.selecaoFuncionariosControl.Location = new System.Drawing.Point(14, 165);
            this.selecaoFuncionariosControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.selecaoFuncionariosControl.Filtro = null;
            this.selecaoFuncionariosControl.IniciarSelecionados = false;
            this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
            this.selecaoFuncionariosControl.Size = new System.Drawing.Size(664, 255);
            this.selecaoFuncionariosControl.TabIndex = 5;
            this.selecaoFuncionariosControl.TabStop = true;
            this.selecaoFuncionariosControl.TreeFiliais = false;
            // 
            // okFeriasColetivasButton
            // 
            this.okFeriasColetivasButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okFeriasColetivasButton.Location = new System.Drawing.Point(518, 431);
            this.okFeriasColetivasButton.Name = "okFeriasColetivasButton";
            this.okFeriasColetivasButton.Size = new System.Drawing.Size(72, 25);
            this.okFeriasColetivasButton.TabIndex = 6;
            this.okFeriasColetivasButton.Text = "OK";
            this.okFeriasColetivasButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarFeriasColetivasButton
            // 
            this.cancelarFeriasColetivasButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelarFeriasColetivasButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarFeriasColetivasButton.Location = new System.Drawing.Point(598, 430);
            this.cancelarFeriasColetivasButton.Name = "cancelarFeriasColetivasButton";
            this.cancelarFeriasColetivasButton.Size = new System.Drawing.Size(73, 26);
            this.cancelarFeriasColetivasButton.TabIndex = 7;
            this.cancelarFeriasColetivasButton.Text = "Cancelar";
            cancelarFeriasColetivasButton.Click += OnSair;
            // 
            // FeriasColetivasUserControl
            // 
            this.Controls.AddRange(new Control[] {
            this.dataPanel,
            this.wkHorzSplitter,
            this.wkGrid,
            this.wkVertSplitter,
            this.dataTreeView});
            this.Name = "FeriasColetivasUserControl";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fills the tree in descending order, limited to the visible range of the blocking period
        /// and marked with the business periods, then expands the root node. It runs at
        /// construction and again when a company is initialised.
        /// </summary>
        private void CriaTree()
        {
            // Only the visualisation start and end of this period are used here, as the tree's
            // range.
            PeriodoMovimentacaoBloqueio periodo = Editor.BizFerias.LePeriodoMovimentacaoBloqueio();
            dataTreeView.Ordenacao = WK.TipoOrdenacao.Decrescente;
            dataTreeView.SetPeriodo(periodo.InicioVisualizacao, periodo.TerminoVisualizacao);

            var periodos = Editor.BizFerias.GetPeriodosEmpresarial();
            dataTreeView.PeriodosEmpresarial = periodos;

            dataTreeView.Nodes[0].Expand();
        }

        /// <summary>
        /// Loads the records of one month. The editor is reset to inclusion first, so a half-edited
        /// record in the panel is discarded. The loaded list is then handed to FiltroHelper, so any
        /// active field filters are applied again before the grid reloads.
        /// </summary>
        private void dataTreeView_SelecionouMesAno(object sender, WK.Windows.Forms.MesAnoSelecionadoEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            FeriasColetivasRegistroEditor editor = Editor as FeriasColetivasRegistroEditor;

            if (editor != null)
            {
                wkGrid.GridControl.BeginUpdate();
                // Same sequence as the month handler: reset, load, refilter, reload. Only the
                // MostraMesAno call differs.
                editor.OnInclusao();
                editor.MostraMesAno(e.MesAno);

                var lista = editor.DataSource.OfType<FeriasColetivas>();
                FiltroHelper.SetDataSource(lista);
                FiltroHelper.FiltrarCampos();

                wkGrid.Reload();
                wkGrid.GridControl.EndUpdate();
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Same as the month handler, but loads a whole year through MostraAno.
        /// </summary>
        private void dataTreeView_SelecionouAno(object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            FeriasColetivasRegistroEditor editor = Editor as FeriasColetivasRegistroEditor;

            if (editor != null)
            {
                wkGrid.GridControl.BeginUpdate();
                editor.OnInclusao();
                editor.MostraAno(e.Ano);

                var lista = editor.DataSource.OfType<FeriasColetivas>();
                FiltroHelper.SetDataSource(lista);
                FiltroHelper.FiltrarCampos();

                wkGrid.Reload();
                wkGrid.GridControl.EndUpdate();
            }
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Selecting the root loads every record whose holiday dates fall in the visible window of
        /// the blocking period, using a filter built from that period's start and end.
        /// </summary>
        private void dataTreeView_SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            FeriasColetivasRegistroEditor editor = Editor as FeriasColetivasRegistroEditor;

            if (editor != null)
            {
                editor.OnInclusao();
                PeriodoMovimentacaoBloqueio periodo = editor.BizFerias.LePeriodoMovimentacaoBloqueio();
                var filtro = new FeriasColetivasFiltro()
                {
                    InicioFerias = periodo.InicioVisualizacao,
                    TerminoFerias= periodo.TerminoVisualizacao
                };
                // Unlike the month and year handlers, the search runs before BeginUpdate, so the
                // grid is frozen only while it is refreshed.
                editor.Busca(filtro);
                wkGrid.GridControl.BeginUpdate();

                var lista = editor.DataSource.OfType<FeriasColetivas>();
                FiltroHelper.SetDataSource(lista);
                FiltroHelper.FiltrarCampos();

                wkGrid.Reload();
                wkGrid.GridControl.EndUpdate();
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Starts the process log for this screen: counters cleared, today's date, entry time,
        /// function Ferias. The user is recorded only when a company is open. Dispose closes the
        /// log.
        /// </summary>
        private void FeriasIndividualUserControl_Load(object sender, EventArgs e)
        {
            Editor.RadarDataFormRegistroEditor.SetNuloContadores();
            Editor.RadarDataFormRegistroEditor.SetProcessoData(DateTime.Today);
            Editor.RadarDataFormRegistroEditor.SetProcessoHoraEntrada(DateTime.Now);
            // The cast to byte assumes the Funcao value fits in a byte.
            Editor.RadarDataFormRegistroEditor.Funcao = (byte)WK.Funcao.Ferias;
            Editor.RadarDataFormRegistroEditor.SetProcessoFuncao();
            if (RadarInstance.EmpresaAtual != null)
            {
                Editor.RadarDataFormRegistroEditor.SetProcessoUsuario(RadarInstance.EmpresaAtual.IdUsuario);
            }
        }

        /// <summary>
        /// Writes the exit time and saves the process log started in the Load handler, including
        /// the counters and period set in OnRegistrosGravados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Editor.RadarDataFormRegistroEditor.SetProcessoHoraSaida(DateTime.Now);
            Editor.RadarDataFormRegistroEditor.GravaProcesso();
            base.Dispose(disposing);
        }

        #region Remoting
        /// <summary>
        /// When a company is initialised, rebuilds the tree for its periods and rechecks the
        /// inclusion permission. The check is skipped if the control is not on a BaseForm.
        /// </summary>
        protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            CriaTree();

            var form = FindForm() as BaseForm;

            if (form != null)
            {
                AcceptButton.Enabled = form.PodeIncluirRegistros();
            }
        }
        #endregion

        /// <summary>
        /// Shows Registros[0] in the panel; the other entries reach only the binder. The employee
        /// list is cleared before it is refilled, and BeginUpdate/EndUpdate groups these changes
        /// into one redraw.
        /// </summary>
        protected override void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            FeriasColetivas ferias = e.Registros[0].Inicial as FeriasColetivas;

            selecaoFuncionariosControl.BeginUpdate();

            formDataBinder.Mostra(e.Registros);

            periodoFeriasUserControl.MostraRegistros(ferias, DateTime.MinValue, false);

            selecaoFuncionariosControl.LimpaSelecionados();

            // A new record starts with filial 0 and an empty, disabled employee list.
            // filialTextBox_RegistroChanged enables the list once a valid filial is entered.
            if (Editor.EmInclusao)
            {
                filialTextBox.IdFilial = 0;
                selecaoFuncionariosControl.SetFuncionarios(new FuncionarioSimplificado[0]);
                selecaoFuncionariosControl.Enabled = false;
                filialTextBox.Focus();
                periodoFeriasUserControl.ExibirSimulado = true;
            }
            else
            {
                // When editing, the record's stored employees are marked selected, and the
                // simulated option is shown only if the record is simulated.
                selecaoFuncionariosControl.Seleciona(ferias.GetFuncionarios(), true);
                periodoFeriasUserControl.ExibirSimulado = ferias.Simulado;
            }

            // The filial can be changed only during inclusion, so a saved record keeps its
            // employees' filial.
            filialTextBox.ReadOnly = !Editor.EmInclusao;

            selecaoFuncionariosControl.EndUpdate();
        }

        /// <summary>
        /// Copies the panel back into the edited record. The employee list is replaced, not merged,
        /// with the current selection. Then the bound fields and the period fields are read.
        /// </summary>
        protected override void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            FeriasColetivas feriasAtuais = e.Registros[0].Editado as FeriasColetivas;

            feriasAtuais.LimpaFuncionarios();
            feriasAtuais.AdicionaFuncionario(selecaoFuncionariosControl.Selecionados);

            formDataBinder.Recupera(e.Registros);

            periodoFeriasUserControl.RecuperaRegistros(feriasAtuais);
        }

        /// <summary>
        /// Runs after a save. When records came back, it logs their period, updates the record in
        /// FiltroHelper by Id, and counts the save as an inclusion or an alteration. It then closes
        /// the progress dialog and shows the calculation result.
        /// </summary>
        protected override void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs args)
        {
            // A call from another thread is passed on to the UI thread, where the result is shown.
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)delegate { OnRegistrosGravados(sender, args); });
                return;
            }

            if (args.Registros.Count > 0)
            {
                FeriasColetivas record = args.Registros[0].Editado as FeriasColetivas;
                FeriasColetivas inicial = args.Registros[0].Inicial as FeriasColetivas;

                Editor.RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(record.DataInicio);
                Editor.RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(record.DataTermino);

                FiltroHelper.AtualizaRegistros(x => x.Id, record);

                // An initial Id of 0 marks a record that was new before this save, so it counts as
                // an inclusion. Any other Id counts as an alteration.
                if (inicial.Id == 0)
                {
                    Editor.RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
                }
                else
                {
                    Editor.RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();
                }
            }

            // The result is shown only on the UI thread.
            if (!InvokeRequired)
            {
                // The tag is the one built in okButton_Click. Its handler ends the progress dialog
                // that is still open there, and its result is displayed afterwards.
                FeriasRegistroEditor.Tag tag = args.Tag as FeriasRegistroEditor.Tag;
                if (tag != null)
                {
                    ResultadoCalculo resultado = tag.Resultado;
                    ProgressBarForm.FinalizaProcesso(tag.RemoteEventHandler);
                    VisualizaResultadoCalculo.ExibeFolha(FindForm(), resultado);
                }
            }
            base.OnRegistrosGravados(sender, args);
        }

        /// <summary>
        /// Removes the deleted record from FiltroHelper's list by matching Id, so it disappears
        /// from the filtered grid.
        /// </summary>
        protected override void OnRegistrosExcluidos(object sender, WK.Windows.Forms.RegistroEventArgs args)
        {
            if (args.Registros.Count > 0)
            {
                FeriasColetivas inicial = args.Registros[0].Inicial as FeriasColetivas;
                FiltroHelper.ExcluiRegistro(x => x.Id, inicial);
            }
        }

        /// <summary>
        /// Produces the text of each cell from the record, since the columns have no mapping names.
        /// Rows that are not FeriasColetivas are left untouched. Simulated records are drawn in
        /// blue whatever the column.
        /// </summary>
        private void wkGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            FeriasColetivas record = e.DataSource as FeriasColetivas;

            if (record == null) { return; }

            if (e.Column.Equals(codigoGridColumn))
            {
                e.Style.Text = record.Codigo.ToString();
            }
            else if (e.Column.Equals(periodoGozoGridColumn))
            {
                e.Style.Text = string.Format("{0} - {1}", record.DataInicio.FormatDateTimeToString(), record.DataTermino.FormatDateTimeToString());
            }
            else if (e.Column.Equals(periodoAbonoGridColumn))
            {
                e.Style.Text = string.Format("{0} - {1}", record.DataInicioAbonoPecuniario.FormatDateTimeToString(), record.DataTerminoAbonoPecuniario.FormatDateTimeToString());
            }
            else if (e.Column.Equals(mesAnoGridColumn))
            {
                // The month comes from the gozo start, or from the abono start when the gozo start
                // is zeroed. For example, a record with only abono from 10/03 is shown under
                // March.
                e.Style.Text = new WK.MesAno((!record.DataInicio.EhDataZerada()) ? record.DataInicio : record.DataInicioAbonoPecuniario).ToString(true);
            }
            else if (e.Column.Equals(diasGozoGridColumn))
            {
                e.Style.Text = Conversao.ParaString(record.DiasGozo, 2);
            }
            else if (e.Column.Equals(simuladoGridColumn))
            {
                e.Style.Text = StringHelper.FormatObjectToString(record.Simulado);
            }
            else if (e.Column.Equals(diasAbonoGridColumn))
            {
                e.Style.Text = Conversao.ParaString(record.DiasAbonoPecuniario);
            }
            else if (e.Column.Equals(dataRetornoGridColumn))
            {
                e.Style.Text = record.DataRetorno.FormatDateTimeToString();
            }
            else if (e.Column.Equals(dataPagamentoGridColumn))
            {
                e.Style.Text = record.DataPagamento.FormatDateTimeToString();
            }

            if (record.Simulado)
            {
                e.Style.TextColor = Color.Blue;
            }
        }

        /// <summary>
        /// Reacts when the filial changes. A valid filial restricts the employee list to that
        /// filial's id and enables it. No filial leaves the list empty and disabled. The editor
        /// always receives the current filial, which may be null.
        /// </summary>
        private void filialTextBox_RegistroChanged(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {               
                selecaoFuncionariosControl.BeginUpdate();                

                if (filialTextBox.FilialSelecionada != null)
                {
                    selecaoFuncionariosControl.Filtro = new FuncionarioFiltroRegraIdFilial(filialTextBox.IdFilial);
                    selecaoFuncionariosControl.Enabled = true;                    
                    // The IRRF deduction suggestion is made only for new records, so editing a
                    // record does not overwrite its saved choice.
                    if (Editor.EmInclusao) {
                        periodoFeriasUserControl.SugereDeducaoIRRFDescontoCheckBox(filialTextBox.IdFilial);
                    }
                }
                else
                {
                    selecaoFuncionariosControl.SetFuncionarios(new FuncionarioSimplificado[0]);
                    selecaoFuncionariosControl.Enabled = false;                    
                }

                selecaoFuncionariosControl.Reload();
                selecaoFuncionariosControl.EndUpdate();

                FeriasColetivasRegistroEditor editor = Editor as FeriasColetivasRegistroEditor;

                if (editor != null)
                {
                    editor.FilialSelecionada = filialTextBox.FilialSelecionada;
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves only when the events table check passes. It first runs the validators, then, in
        /// order: the licença remunerada warning, the fracionamento check, the empty-employee check
        /// and the 13º check. Any of these can stop the save. The save itself runs with a modal
        /// progress dialog.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (WK.Radar.Windows.AtualizacaoTabelaPadrao.VerificaAtualizacaoTabelaEventos(RadarInstance.EmpresaAtual, false, FindForm()))
            {
                if (formValidator.IsValid && periodoFeriasUserControl.IsValid)
                {
                    Cursor = Cursors.WaitCursor;
                    bool abortandoGravacao = false;
                    try
                    {
                        // The licença check runs only when employees are selected and both holiday
                        // dates are set; an unset date equals DateTime.MinValue.
                        if (selecaoFuncionariosControl.FuncionariosSelecionados.Length > 0
                            && periodoFeriasUserControl.DataInicioFerias > DateTime.MinValue
                            && periodoFeriasUserControl.DataTerminoFerias > DateTime.MinValue)
                        {
                            // Collects the codes of employees with licença remunerada clauses in
                            // the period, plus the distinct clause dates. Both lists are sorted
                            // for the dialog, and answering No there cancels the save.
                            var funcionariosComFoltaNoPeriodo = new ArrayList();
                            var datas = new ArrayList();
                            foreach (FuncionarioSimplificado funcionario in selecaoFuncionariosControl.FuncionariosSelecionados)
                            {
                                DiversosLicencaRemuneradaFerias[] clausulas = Editor.BizFerias.GetClausulasLicencaRemuneradaFeriasNoPeriodo(funcionario.Id, periodoFeriasUserControl.DataInicioFerias, periodoFeriasUserControl.DataTerminoFerias);
                                if (clausulas.Length > 0)
                                {
                                    funcionariosComFoltaNoPeriodo.Add(funcionario.Codigo);

                                    foreach (DiversosLicencaRemuneradaFerias clausula in clausulas)
                                    {
                                        if (!datas.Contains(clausula.DataLicencaRemuneradaFerias))
                                        {
                                            datas.Add(clausula.DataLicencaRemuneradaFerias);
                                        }
                                    }
                                }
                            }
                            funcionariosComFoltaNoPeriodo.Sort();
                            datas.Sort();
                            if (funcionariosComFoltaNoPeriodo.Count > 0)
                            {
                                var licencaRemuneradaFeriasForm = new LicencaRemuneradaFeriasForm((uint[])funcionariosComFoltaNoPeriodo.ToArray(typeof(uint)), (DateTime[])datas.ToArray(typeof(DateTime)));
                                if (licencaRemuneradaFeriasForm.ShowDialog() == DialogResult.No)
                                {
                                    abortandoGravacao = true;
                                    return;
                                }
                            }
                        }

                        // Editor.Recupera fills the edited records through OnRecuperaRegistros
                        // before they are inspected below.
                        Editor.Recupera();

                        if (Editor.Selecionados.Count > 0)
                        {
                            foreach (WK.Windows.Forms.Registro registro in Editor.Selecionados)
                            {
                                var feriasColetivas = (FeriasColetivas)registro.Editado;

                                // Only periods shorter than 30 days are checked. For example, 20
                                // days of gozo runs VerificaPodeFracionar and the empty check,
                                // while 30 days skips both.
                                if (feriasColetivas.DiasGozo < 30)
                                {
                                    VerificaPodeFracionar(feriasColetivas);

                                    // This check runs after VerificaPodeFracionar, because that
                                    // method can remove every employee from the record.
                                    if (!feriasColetivas.TemFuncionarios)
                                    {
                                        MessageBox.Show(string.Format("Não há {0} para efetuar o cálculo de férias.", Funcionario.DescricaoTelaPlural), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        abortandoGravacao = true;
                                        return;
                                    }
                                }

                                if (!VerificarAdt13(feriasColetivas))
                                {
                                    abortandoGravacao = true;
                                    return;
                                }
                            }

                            // The progress dialog's remote handler travels inside the tag, so
                            // OnRegistrosGravados can close this dialog when the save reports
                            // back. Grava starts before the dialog opens modally.
                            var progressBarForm = new ProgressBarForm();
                            progressBarForm.ParametrosProgressBar = new ParametrosCalculoFeriasProgressBar();
                            var gravaTag = new FeriasRegistroEditor.Tag(progressBarForm.GetRemoteEventHandler());

                            Editor.Grava(gravaTag);
                            progressBarForm.ShowDialog(FindForm());
                        }
                    }
                    catch (WK.WKBizException ex)
                    {
                        ((BaseForm)FindForm()).MessageBox(ex.Message);
                    }
                    finally
                    {
                        // An aborted save skips the reset, so the user's entries stay in the panel
                        // to be corrected. A normal end, including a business exception, starts a
                        // fresh inclusion.
                        if (!abortandoGravacao)
                        {
                            Editor.OnInclusao();
                        }
                        Cursor = Cursors.Arrow;
                    }
                }
            }
            else if (Editor.TabelaEventoBiz.TabelaPadraoEstaAtualizada())
            {
                WK.Radar.Windows.RadarWinApp.Current.FechaEmpresa();
                WK.Radar.Windows.RadarWinApp.Current.MainForm.Close();
            }
        }

        /// <summary>
        /// Finds employees of the record whose age on the gozo start is under 18 or over 50; the
        /// abono start is used when the gozo start is unset. The user then confirms these employees
        /// in a dialog.
        /// </summary>
        private void VerificaPodeFracionar(FeriasColetivas ferias)
        {
            var funcionarioFiltro = new FuncionarioFiltro();
            funcionarioFiltro.AdicionaIdFuncionario(ferias.GetFuncionarios());

            Funcionario[] funcionarios = Editor.BizFuncionario.Busca(funcionarioFiltro);

            var uids = new System.Collections.Generic.List<uint>();

            foreach (Funcionario funcionario in funcionarios)
            {
                int idade = funcionario.DataNascimento.GetIdade((ferias.DataInicio != DateTime.MinValue) ? ferias.DataInicio : ferias.DataInicioAbonoPecuniario);
                // For example, an employee aged 17 or 51 on that date is listed, while one aged 18
                // or 50 is not.
                if (idade < 18 || idade > 50)
                {
                    uids.Add(funcionario.Id);
                }
            }

            if (uids.Count > 0)
            {
                uint[] ids;
                using (var form = new FuncionariosFracionadosForm(uids.ToArray(), selecaoFuncionariosControl.GridEstaExibindoDemitidos))
                {
                    form.ShowDialog();
                    ids = form.IdsSelecionados;
                }

                // A null result leaves the record unchanged. Otherwise each listed employee the
                // user did not keep is removed. For example, with listed {5, 9} and kept {9},
                // employee 5 is removed.
                if (ids != null)
                {
                    foreach (uint id in uids)
                    {
                        if (!ids.Contains(id))
                        {
                            ferias.RemoveFuncionario(id);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false only when the user cancels. When DeveVerificarAdt13NoSindicato applies,
        /// each employee is read and tested with FuncionarioComDireitoAdt13, and a code-and-name
        /// list of those who qualify is built.
        /// </summary>
        private bool VerificarAdt13(FeriasColetivas ferias)
        {
            if (DeveVerificarAdt13NoSindicato(ferias))
            {
                var mensagemFuncionariosDescricao = new StringBuilder();
                mensagemFuncionariosDescricao.AppendFormat("{0}: ", Funcionario.DescricaoTelaPluralUpper);

                var funcionariosComDireitoIds = new List<uint>();
                var funcionariosIds = ferias.GetFuncionarios();
                foreach (var funcionarioId in funcionariosIds)
                {
                    var funcionario = Editor.BizFuncionario.Le(funcionarioId);
                    if (FuncionarioComDireitoAdt13(ferias, funcionario))
                    {
                        if (funcionariosComDireitoIds.Count > 0)
                        {
                            mensagemFuncionariosDescricao.Append(", ");
                        }
                        mensagemFuncionariosDescricao.AppendFormat("{0} - {1}", funcionario.Codigo, funcionario.Nome);
                        funcionariosComDireitoIds.Add(funcionarioId);
                    }
                }
                if (funcionariosComDireitoIds.Count > 0)
                {
                    string mensagem;
                    // When every employee qualifies, a Yes sets Adiantar13Salario on the whole
                    // record. A No saves without it.
                    if (funcionariosComDireitoIds.Count == funcionariosIds.Length)
                    {
                        mensagem = string.Format("Os {0} possuem direito ao recebimento do adiantamento do 13º salário por ocasião das férias. Deseja efetuar o pagamento?", Funcionario.DescricaoTelaPlural);
                        if (DataForm.MessageBox(mensagem, MessageBoxIcon.Question, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ferias.Adiantar13Salario = true;
                        }
                    }
                    else
                    {
                        mensagemFuncionariosDescricao.AppendLine();
                        mensagemFuncionariosDescricao.AppendLine();
                        mensagemFuncionariosDescricao.AppendFormat("Conforme determinação sindical, os {0} acima possuem o direito ao recebimento do adiantamento do 13º salário por ocasião das férias. ", Funcionario.DescricaoTelaPlural);
                        mensagemFuncionariosDescricao.AppendFormat("Para efetuar o pagamento será necessário a seleção dos {0} em uma nova marcação das férias coletivas. ", Funcionario.DescricaoTelaPlural);
                        mensagemFuncionariosDescricao.AppendFormat("Deseja efetuar o pagamento apenas para os {0} que não tem direito ao recebimento?", Funcionario.DescricaoTelaPlural);
                        mensagem = mensagemFuncionariosDescricao.ToString();
                        // When only some qualify, Yes removes them from this record, No keeps
                        // everyone without the flag, and Cancel stops the save. For example, with
                        // 3 employees and 1 qualifying, Yes saves the other 2.
                        var result = DataForm.MessageBox(mensagem, MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel);
                        if (result == DialogResult.Cancel)
                        {
                            return false;
                        }
                        if (result == DialogResult.Yes)
                        {
                            foreach (var funcionarioId in funcionariosComDireitoIds)
                            {
                                ferias.RemoveFuncionario(funcionarioId);
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Fails validation when the selection is null or empty, which makes formValidator.IsValid
        /// false in okButton_Click.
        /// </summary>
        private void selecaoFuncionariosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = selecaoFuncionariosControl.Selecionados != null && selecaoFuncionariosControl.Selecionados.Length > 0;
        }

        #region BindingCampos
        /// <summary>
        /// Receives the filtered records from a filter pass, wraps them in an ArrayList as the
        /// editor's data source, and reloads the grid inside one update block.
        /// </summary>
        public override void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<FeriasColetivas> args)
        {
            Grid.GridControl.BeginUpdate();

            var listaFiltrada = new ArrayList(args.ListaFiltrada.ToArray());
            editor.SetDataSource(listaFiltrada);

            // The status bar shows the filter indicator only while at least one field is filtered.
            editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();

            Grid.GridControl.Reload();
            Grid.GridControl.EndUpdate();
        }
        #endregion
    }
}
