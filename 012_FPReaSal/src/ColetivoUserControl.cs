/*
 * Edits collective salary adjustments (ReajusteSalarial), each of which applies one change to a
 * set of selected employees. Picking a year, a month or the root in the competence tree makes the
 * editor load matching records into the grid, and the shared FiltroHelper re-applies its filters.
 * When the editor shows a record, OnMostraRegistros fills the panel; on OK, two passes first prune
 * the employee selection, then the validators run, and Editor.Recupera fills the record through
 * OnRecuperaRegistros before Grava saves it. State shared across handlers includes the history
 * cache, historicoAtual and FiltroHelper, which only AtualizaGridReajustes assigns.
 */
namespace FPReaSal
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using WK;
    using WK.Radar;
    using WK.Radar.Biz;
    using WK.Radar.Folha;
    using WK.Radar.Folha.Biz;
    using WK.Radar.Folha.Configurations;
    using WK.Radar.Folha.Objetos;
    using WK.Radar.Objetos;
    using WK.Radar.Windows;
    using WK.Windows.Forms;
    using WK.Windows.Forms.Validators;
    using WK.Windows.Filtro;
    using WK.Windows.Filtro.Objetos;
    /// <summary>
    /// Classe representando o controle de usuário para reajustes salariais coletivos.
    /// </summary>
    public class ColetivoUserControl : ReajusteSalarialUserControl
    {
        #region WKGridColumn codigoGridColumn
        private WKGridColumn codigoGridColumn;
        #endregion
        #region WKGridColumn dataAlteracaoGridColumn
        private WKGridColumn dataAlteracaoGridColumn;
        #endregion
        #region WKGridColumn valorGridColumn
        /// <summary>
        /// This column and historicoGridColumn have no MappingName, so their cell text is written
        /// by wkGridReajuste_LoadCellStyle rather than read from a record property.
        /// </summary>
        private WKGridColumn valorGridColumn;
        #endregion
        #region WKGridColumn historicoGridColumn
        private WKGridColumn historicoGridColumn;
        #endregion
        #region RadarDataTreeView dataTreeView
        /// <summary>
        /// Competence tree whose three selection events (year, month/year, root) reload the grid;
        /// it is filled by PreencheTree.
        /// </summary>
        private WK.Radar.Windows.RadarDataTreeView dataTreeView;
        #endregion
        #region WK.Windows.Forms.FormDataBinder formDataBinderColetivo
        /// <summary>
        /// Binds panel controls to record properties named by SetBindProperty (Codigo, Alteracao,
        /// ValorReajuste, IdHistorico, ComplementoHistorico, TipoSalario). Controls bound to null,
        /// such as the two check boxes, are copied by hand in OnMostraRegistros and
        /// OnRecuperaRegistros, and so is the value type.
        /// </summary>
        private WK.Windows.Forms.FormDataBinder formDataBinderColetivo;
        #endregion
        #region WK.Windows.Forms.Validators.FormValidator formValidatorColetivo
        /// <summary>
        /// Holds the seven validators listed in InitializeComponent; okButton_Click checks IsValid
        /// only after its two selection-pruning passes.
        /// </summary>
        private WK.Windows.Forms.Validators.FormValidator formValidatorColetivo;
        #endregion
        #region WK.Windows.Forms.Validators.RequiredFieldValidator requiredDataAlteracaoValidator
        private WK.Windows.Forms.Validators.RequiredFieldValidator requiredDataAlteracaoValidator;
        #endregion
        #region WK.Windows.Forms.Validators.RequiredFieldValidator requiredFuncionarioValidator
        private WK.Windows.Forms.Validators.RequiredFieldValidator requiredFuncionarioValidator;
        #endregion
        #region WK.Windows.Forms.Validators.CustomValidator customValorReajusteValidator
        private WK.Windows.Forms.Validators.CustomValidator customValorReajusteValidator;
        #endregion
        #region WKSplitter splitterVert
        private WKSplitter splitterVert;
        #endregion
        #region WK.Windows.Forms.WKGrid wkGridReajuste
        private WK.Windows.Forms.WKGrid wkGridReajuste;
        #endregion
        #region WKSplitter splitterHorz
        private WKSplitter splitterHorz;
        #endregion
        #region Panel panelColetivo
        private System.Windows.Forms.Panel panelColetivo;
        #endregion
        #region Label acaoLabel
        private Label acaoLabel;
        #endregion
        #region WK.Radar.Windows.HistoricoTextBox historicoTextBox
        private WK.Radar.Windows.HistoricoTextBox historicoTextBox;
        #endregion
        #region WK.Windows.Forms.WKValorTextBox valorTextBox
        private WK.Windows.Forms.WKValorTextBox valorTextBox;
        #endregion
        #region WK.Windows.Forms.DataTextBox dataAlteracaoTextBox
        private WK.Windows.Forms.DataTextBox dataAlteracaoTextBox;
        #endregion
        #region Label labelHistorico
        private Label labelHistorico;
        #endregion
        #region Label labelValor
        private Label labelValor;
        #endregion
        #region Label labelDataAlteracao
        private Label labelDataAlteracao;
        #endregion
        #region Button cancelarButton
        private System.Windows.Forms.Button cancelarButton;
        #endregion
        #region Button okButton
        private System.Windows.Forms.Button okButton;
        #endregion
        #region GroupBox selecaoGroupBox
        private System.Windows.Forms.GroupBox selecaoGroupBox;
        #endregion
        #region WK.Radar.Windows.SelecaoFuncionariosControl selecaoFuncionariosControl
        private WK.Radar.Windows.SelecaoFuncionariosControl selecaoFuncionariosControl;
        #endregion
        #region Label labelCodigo
        private System.Windows.Forms.Label labelCodigo;
        #endregion
        #region WK.Radar.Windows.MascaraTextBox codigoTextBox
        private WK.Radar.Windows.MascaraTextBox codigoTextBox;
        #endregion
        #region WK.Radar.Biz.ReajusteSalarialBiz reasalBiz
        private WK.Radar.Folha.Biz.ReajusteSalarialBiz reasalBiz;
        #endregion
        #region ComplementoTextBox complementoHistoricoTextBox
        private WK.Windows.Forms.ComplementoTextBox complementoHistoricoTextBox;
        #endregion
        #region WK.Windows.Forms.Validators.CustomValidator reajusteNaMesmaDataCustomValidator
        private WK.Windows.Forms.Validators.CustomValidator reajusteNaMesmaDataCustomValidator;
        #endregion
        #region WK.Radar.Biz.HistoricoBiz historicoBiz
        private WK.Radar.Biz.HistoricoBiz historicoBiz;
        #endregion
        #region WK.Radar.Windows.TipoSalarioComboBox tipoSalarioComboBox
        private WK.Radar.Windows.TipoSalarioComboBox tipoSalarioComboBox;
        #endregion
        #region System.Windows.Forms.Label labelTipoSalario
        private System.Windows.Forms.Label labelTipoSalario;
        #endregion
        #region WK.Windows.Forms.Validators.CustomValidator empregadoComissionadoCustomValidator
        private WK.Windows.Forms.Validators.CustomValidator empregadoComissionadoCustomValidator;
        #endregion
        #region WK.Radar.Biz.FuncionarioBiz funcionarioBiz
        private WK.Radar.Biz.FuncionarioBiz funcionarioBiz;
        #endregion
        #region Dictionary<ushort, Historico> historicos
        /// <summary>
        /// Cache from history id to the history read for it, filled on demand by GetHistorico and
        /// reset to null in OnInicializouEmpresa so entries read under a previous company are not
        /// reused.
        /// </summary>
        private Dictionary<ushort, WK.Radar.Objetos.Historico> historicos;
        #endregion
        /// <summary>
        /// Code of the last history accepted by historicoTextBox_RegistroChanged; it is set to
        /// empty when a new record starts, so the next history typed is checked again.
        /// </summary>
        private string historicoAtual = string.Empty;
        #region WK.Windows.Forms.Validators.CustomValidator dataAlteracaoCustomValidator
        private WK.Windows.Forms.Validators.CustomValidator dataAlteracaoCustomValidator;
        #endregion
        #region CheckBox aplicarArredondamentoCheckBox
        private System.Windows.Forms.CheckBox aplicarArredondamentoCheckBox;

        /// <summary>
        /// Not bound by formDataBinderColetivo; its state moves to and from
        /// ReajusteSalarial.ManterPisoSalarial in OnRecuperaRegistros and OnMostraRegistros.
        /// </summary>
        protected System.Windows.Forms.CheckBox manterPisoCheckBox;
        #endregion
        #region WKGridColumn tipoGridColumn
        private WKGridColumn tipoGridColumn;
        #endregion
        #region WKGridColumn pisoSalarialGridColumn
        private WKGridColumn pisoSalarialGridColumn;
        #endregion
        #region WKGridColumn aplicarArredondamentoGridColumn
        private WKGridColumn aplicarArredondamentoGridColumn;
        #endregion
        #region WKGridColumn tipoSalarioGridColumn
        private WKGridColumn tipoSalarioGridColumn;
        #endregion
        #region WKGridColumn DataBaseGridColumn
        private WKGridColumn DataBaseGridColumn;

        /// <summary>
        /// Atributo privado da propriedade getter FilialBiz da classe ColetivoUserControl
        /// </summary>
        private WK.Radar.Biz.FilialBiz filialBiz;

        /// <summary>
        /// Wired to selecaoFuncionariosControl.ValidaFuncionariosEmFiliaisInativas, so that control
        /// decides whether the selection is valid; CustomMessage is true for this validator only.
        /// </summary>
        private WK.Windows.Forms.Validators.CustomValidator funcionariosSelecionadosFiliaisInativascustomValidator;
      

        /// <summary>
        /// Propriedade getter privada do BizReajuste da classe ColetivoUserControl
        /// </summary>
        private WK.Radar.Folha.Biz.ReajusteSalarialBiz BizReajuste
        {
            // Created on first access and reused by every later call.
            get { return reasalBiz ?? (reasalBiz = new WK.Radar.Folha.Biz.ReajusteSalarialBiz()); }
        }

        /// <summary>
        /// Propriedade getter interna do FilialBiz da classe ColetivoUserControl
        /// </summary>
        internal WK.Radar.Biz.FilialBiz FilialBiz
        {
            // Built on first use with the company that is current at that moment, then kept for
            // the life of the control.
            get { return filialBiz ?? (filialBiz = new WK.Radar.Biz.FilialBiz(RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// Stays null until AtualizaGridReajustes receives a non-null helper; SetDataSourceFiltro
        /// and the save and delete handlers read it.
        /// </summary>
        private WK.Windows.Filtro.FiltroHelper<WK.Radar.Objetos.ReajusteSalarial> FiltroHelper { get; set; }

        #endregion
        #region BizHistorico
        /// <summary>
        /// Propriedade getter privada do BizHistorico da classe ColetivoUserControl
        /// </summary>
        private WK.Radar.Biz.HistoricoBiz BizHistorico
        {
            get { return historicoBiz ?? (historicoBiz = new WK.Radar.Biz.HistoricoBiz()); }
        }
        #endregion
        #region BizFuncionario
        /// <summary>
        /// Propriedade getter privada do BizFuncionario da classe ColetivoUserControl
        /// </summary>
        private WK.Radar.Biz.FuncionarioBiz BizFuncionario
        {
            get { return funcionarioBiz ?? (funcionarioBiz = new WK.Radar.Biz.FuncionarioBiz()); }
        }
        #endregion
        #region Editor
        /// <summary>
        /// Kept as the concrete ColetivoRegistroEditor so that MostraReajusteAno,
        /// MostraReajusteMesAno, Busca and SetDataSource can be called; the Editor property exposes
        /// the same object as a RegistroEditor.
        /// </summary>
        private ColetivoRegistroEditor editor;
        #endregion

        /// <summary>
        /// Inicializa uma instância da classe ColetivoUserControl.
        /// </summary>
        public ColetivoUserControl()
        {
            this.InitializeComponent();
            // In the designer nothing is wired and RadarInstance is never touched; only the layout
            // from InitializeComponent is built.
            if (!this.DesignMode)
            {
                this.editor = new ColetivoRegistroEditor();
                // The editor raises MostraRegistros to fill the panel from a record and
                // RecuperaRegistros to copy the panel back into it.
                this.Editor.MostraRegistros += this.OnMostraRegistros;
                this.Editor.RecuperaRegistros += this.OnRecuperaRegistros;
                RadarInstance.InicializouEmpresa += this.OnInicializouEmpresa;
                this.Editor.RegistrosGravados += this.OnRegistrosGravados;
                this.Editor.RegistrosExcluidos += this.OnRegistrosExcluidos;
                // Gives the grid the same editor, so rows chosen in the grid are edited through
                // it.
                this.wkGridReajuste.Editor = this.editor;
                this.AtualizaHistorico();
                // Without an open company the tree stays empty until OnInicializouEmpresa fills
                // it.
                if (RadarInstance.TemEmpresaAberta)
                {
                    this.PreencheTree();
                }
                // Starts in inclusion mode, the same state okButton_Click returns to after each
                // save.
                this.Editor.OnInclusao();
            }
        }

        /// <summary>
        /// The base ReajusteSalarialUserControl reads these overrides to reach this control's
        /// action label, buttons, data panel, editor and grid.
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

        public override Control DataParentControl
        {
            get { return this.panelColetivo; }
        }

        public override RegistroEditor Editor
        {
            get { return this.editor; }
        }

        public override WK.Windows.Forms.WKGrid Grid
        {
            get { return this.wkGridReajuste; }
        }

        /// <summary>
        /// Deletion is always offered for collective adjustments.
        /// </summary>
        public override bool PodeExcluir
        {
            get { return true; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // RadarInstance is static, so this handler is removed on dispose to keep the
                // shared event from holding the control alive.
                RadarInstance.InicializouEmpresa -= this.OnInicializouEmpresa;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads each history id through BizHistorico.Le at most once per cache lifetime; the
        /// result is stored even when null, so a missing id is not read again. For example, a grid
        /// of 50 rows that all use id 3 causes a single read.
        /// </summary>
        private WK.Radar.Objetos.Historico GetHistorico(ushort id)
        {
            if (this.historicos == null)
            {
                this.historicos = new Dictionary<ushort, WK.Radar.Objetos.Historico>();
            }
            if (!this.historicos.ContainsKey(id))
            {
                this.historicos.Add(id, this.BizHistorico.Le(id));
            }
            return this.historicos[id];
        }

        private void OnRegistrosExcluidos(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            // Only the first record in the event is looked at.
            if (e.Registros.Count > 0)
            {
             WK.Radar.Objetos.ReajusteSalarial ra = e.Registros[0].Inicial as WK.Radar.Objetos.ReajusteSalarial;
             // A record that still has employees replaces its entry in the filter's source, as in
             // OnRegistrosGravados; an emptied one is removed, so that re-filtering does not bring
             // it back. Both are matched by Codigo.
             if (ra.TemFuncionarios)
                 FiltroHelper.AtualizaRegistros(x => x.Codigo, ra);
             else
                 FiltroHelper.ExcluiRegistro(x => x.Codigo, ra);
            }
        }

        private void OnRegistrosGravados(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            if (e.Registros.Count > 0)
            {
             // The edited state is used, so the filter source receives the record as it was saved,
             // matched by Codigo.
             WK.Radar.Objetos.ReajusteSalarial ra = e.Registros[0].Editado as WK.Radar.Objetos.ReajusteSalarial;
             FiltroHelper.AtualizaRegistros(x => x.Codigo, ra);
            }
        }
 
        #region InitializeComponent
        /// <summary>
        /// Designer layout. The panel (Fill) is added to Controls first and the tree (Left) last;
        /// WinForms docks the last-added control first, so the tree takes the left edge, then the
        /// vertical splitter, the grid and the horizontal splitter take the top, and the panel
        /// fills what remains. The validators in formValidatorColetivo all target the panel fields,
        /// the employee selection or the tree.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataTreeView = new WK.Radar.Windows.RadarDataTreeView();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.dataAlteracaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.historicoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.formDataBinderColetivo = new WK.Windows.Forms.FormDataBinder();
            this.splitterVert = new WK.Windows.Forms.WKSplitter();
            this.wkGridReajuste = new WK.Windows.Forms.WKGrid();
            this.tipoSalarioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.aplicarArredondamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.pisoSalarialGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.DataBaseGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.splitterHorz = new WK.Windows.Forms.WKSplitter();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.historicoTextBox = new WK.Radar.Windows.HistoricoTextBox();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.dataAlteracaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.labelHistorico = new System.Windows.Forms.Label();
            this.labelValor = new System.Windows.Forms.Label();
            this.labelDataAlteracao = new System.Windows.Forms.Label();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.selecaoGroupBox = new System.Windows.Forms.GroupBox();
            this.selecaoFuncionariosControl = new WK.Radar.Windows.SelecaoFuncionariosControl();
            this.labelCodigo = new System.Windows.Forms.Label();
            this.codigoTextBox = new WK.Radar.Windows.MascaraTextBox();
            this.complementoHistoricoTextBox = new WK.Windows.Forms.ComplementoTextBox();
            this.tipoSalarioComboBox = new WK.Radar.Windows.TipoSalarioComboBox();
            this.labelTipoSalario = new System.Windows.Forms.Label();
            this.aplicarArredondamentoCheckBox = new System.Windows.Forms.CheckBox();
            this.manterPisoCheckBox = new System.Windows.Forms.CheckBox();
            this.formValidatorColetivo = new WK.Windows.Forms.Validators.FormValidator();
            this.requiredDataAlteracaoValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.customValorReajusteValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.requiredFuncionarioValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.reajusteNaMesmaDataCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.empregadoComissionadoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataAlteracaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.panelColetivo = new System.Windows.Forms.Panel();
            this.funcionariosSelecionadosFiliaisInativascustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            ((System.ComponentModel.ISupportInitialize)(this.wkGridReajuste)).BeginInit();
            this.selecaoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).BeginInit();
            this.panelColetivo.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataTreeView
            // 
            this.formDataBinderColetivo.SetBindActions(this.dataTreeView, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.dataTreeView, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.dataTreeView, null);
            this.dataTreeView.CausesValidation = false;
            this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataTreeView.HideSelection = false;
            this.dataTreeView.Location = new System.Drawing.Point(0, 0);
            this.dataTreeView.MostrarData = false;
            this.dataTreeView.Name = "dataTreeView";
            this.dataTreeView.RootName = "Competências";
            this.dataTreeView.Size = new System.Drawing.Size(160, 564);
            this.dataTreeView.TabIndex = 2;
            this.dataTreeView.SelecionouMesAno += new WK.Windows.Forms.DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
            this.dataTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
            this.dataTreeView.SelecionouElementoRaiz += new TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 90;
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // dataAlteracaoGridColumn
            // 
            this.dataAlteracaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.dataAlteracaoGridColumn.MappingName = "Alteracao";
            this.dataAlteracaoGridColumn.Text = "Data Alteração";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.DefaultWidth = 80;
            this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorGridColumn.MappingName = null;
            this.valorGridColumn.Text = "Valor";
            // 
            // historicoGridColumn
            // 
            this.historicoGridColumn.DefaultWidth = 200;
            this.historicoGridColumn.MappingName = null;
            this.historicoGridColumn.Text = "Histórico";
            // 
            // splitterVert
            // 
            this.formDataBinderColetivo.SetBindActions(this.splitterVert, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.splitterVert, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.splitterVert, null);
            this.splitterVert.Location = new System.Drawing.Point(160, 0);
            this.splitterVert.Name = "splitterVert";
            this.splitterVert.Size = new System.Drawing.Size(3, 564);
            this.splitterVert.TabIndex = 4;
            this.splitterVert.TabStop = false;
            // 
            // wkGridReajuste
            // 
            this.formDataBinderColetivo.SetBindActions(this.wkGridReajuste, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.wkGridReajuste, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.wkGridReajuste, null);
            this.wkGridReajuste.CausesValidation = false;
            this.wkGridReajuste.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.tipoSalarioGridColumn,
            this.dataAlteracaoGridColumn,
            this.tipoGridColumn,
            this.valorGridColumn,
            this.aplicarArredondamentoGridColumn,
            this.pisoSalarialGridColumn,
            this.DataBaseGridColumn,
            this.historicoGridColumn});
            this.wkGridReajuste.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGridReajuste.Location = new System.Drawing.Point(163, 0);
            this.wkGridReajuste.Name = "wkGridReajuste";
            this.wkGridReajuste.Size = new System.Drawing.Size(832, 88);
            this.wkGridReajuste.TabIndex = 3;
            this.wkGridReajuste.TabStop = false;
            this.wkGridReajuste.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGridReajuste_LoadCellStyle);
            // 
            // tipoSalarioGridColumn
            // 
            this.tipoSalarioGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.tipoSalarioGridColumn.MappingName = "TipoSalario";
            this.tipoSalarioGridColumn.Text = "Tipo Salário";
            // 
            // tipoGridColumn
            // 
            this.tipoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.tipoGridColumn.MappingName = "TipoReajuste";
            this.tipoGridColumn.Text = "Tipo Reajuste";
            // 
            // aplicarArredondamentoGridColumn
            // 
            this.aplicarArredondamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.aplicarArredondamentoGridColumn.MappingName = "AplicarArredondamento";
            this.aplicarArredondamentoGridColumn.Text = "Aplicar Arredondamento";
            // 
            // pisoSalarialGridColumn
            // 
            this.pisoSalarialGridColumn.DefaultWidth = 80;
            this.pisoSalarialGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.pisoSalarialGridColumn.MappingName = "ManterPisoSalarial";
            this.pisoSalarialGridColumn.Text = "Piso Salarial";
            // 
            // DataBaseGridColumn
            // 
            this.DataBaseGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.DataBaseGridColumn.MappingName = "DataBaseReajuste";
            this.DataBaseGridColumn.Text = "Data Base Reajuste";
            // 
            // splitterHorz
            // 
            this.formDataBinderColetivo.SetBindActions(this.splitterHorz, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.splitterHorz, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.splitterHorz, null);
            this.splitterHorz.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterHorz.Location = new System.Drawing.Point(163, 88);
            this.splitterHorz.Name = "splitterHorz";
            this.splitterHorz.Size = new System.Drawing.Size(832, 3);
            this.splitterHorz.TabIndex = 1;
            this.splitterHorz.TabStop = false;
            // 
            // acaoLabel
            // 
            this.acaoLabel.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(9, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(47, 13);
            this.acaoLabel.TabIndex = 1;
            this.acaoLabel.Text = "Inclusão";
            // 
            // historicoTextBox
            // 
            this.historicoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderColetivo.SetBindActions(this.historicoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.historicoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.historicoTextBox, "IdHistorico");
            this.historicoTextBox.GeneroMasculino = true;
            this.historicoTextBox.Location = new System.Drawing.Point(77, 369);
            this.historicoTextBox.MaxLength = 5;
            this.historicoTextBox.Name = "historicoTextBox";
            this.historicoTextBox.Size = new System.Drawing.Size(88, 20);
            this.historicoTextBox.TabIndex = 13;
            this.historicoTextBox.RegistroChanged += new System.EventHandler(this.historicoTextBox_RegistroChanged);
            // 
            // valorTextBox
            // 
            this.valorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderColetivo.SetBindActions(this.valorTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.valorTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.valorTextBox, "ValorReajuste");
            this.valorTextBox.CasasDecimais = ((byte)(4));
            this.valorTextBox.Location = new System.Drawing.Point(488, 342);
            this.valorTextBox.MaximoInteiros = ((byte)(4));
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.Decimais;
            this.valorTextBox.Size = new System.Drawing.Size(100, 20);
            this.valorTextBox.TabIndex = 10;
            this.valorTextBox.Text = "0,0000";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.valorTextBox.TipoValor = WK.TipoValor.Percentual;
            this.valorTextBox.ValorMaximo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.valorTextBox.TipoValorChanged += new EventHandler(this.valorTextBox_TipoValorChanged);
            // 
            // dataAlteracaoTextBox
            // 
            this.dataAlteracaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderColetivo.SetBindActions(this.dataAlteracaoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.dataAlteracaoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.dataAlteracaoTextBox, "Alteracao");
            this.dataAlteracaoTextBox.Location = new System.Drawing.Point(77, 342);
            this.dataAlteracaoTextBox.Name = "dataAlteracaoTextBox";
            this.dataAlteracaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataAlteracaoTextBox.TabIndex = 6;
            this.dataAlteracaoTextBox.Text = "00/00/0000";
            // 
            // labelHistorico
            // 
            this.labelHistorico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelHistorico.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.labelHistorico, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.labelHistorico, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.labelHistorico, null);
            this.labelHistorico.Location = new System.Drawing.Point(9, 376);
            this.labelHistorico.Name = "labelHistorico";
            this.labelHistorico.Size = new System.Drawing.Size(51, 13);
            this.labelHistorico.TabIndex = 13;
            this.labelHistorico.Text = "Histórico:";
            // 
            // labelValor
            // 
            this.labelValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelValor.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.labelValor, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.labelValor, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.labelValor, null);
            this.labelValor.Location = new System.Drawing.Point(424, 349);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(52, 13);
            this.labelValor.TabIndex = 9;
            this.labelValor.Text = "Reajuste:";
            // 
            // labelDataAlteracao
            // 
            this.labelDataAlteracao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDataAlteracao.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.labelDataAlteracao, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.labelDataAlteracao, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.labelDataAlteracao, null);
            this.labelDataAlteracao.Location = new System.Drawing.Point(8, 349);
            this.labelDataAlteracao.Name = "labelDataAlteracao";
            this.labelDataAlteracao.Size = new System.Drawing.Size(55, 13);
            this.labelDataAlteracao.TabIndex = 5;
            this.labelDataAlteracao.Text = "Alteração:";
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderColetivo.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(798, 425);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 16;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderColetivo.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(717, 425);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 15;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // selecaoGroupBox
            // 
            this.selecaoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderColetivo.SetBindActions(this.selecaoGroupBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.selecaoGroupBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.selecaoGroupBox, null);
            this.selecaoGroupBox.Controls.Add(this.selecaoFuncionariosControl);
            this.selecaoGroupBox.Location = new System.Drawing.Point(9, 49);
            this.selecaoGroupBox.Name = "selecaoGroupBox";
            this.selecaoGroupBox.Size = new System.Drawing.Size(811, 284);
            this.selecaoGroupBox.TabIndex = 4;
            this.selecaoGroupBox.TabStop = false;
            this.selecaoGroupBox.Text = "Seleção";
            // 
            // selecaoFuncionariosControl
            // 
            this.selecaoFuncionariosControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.selecaoFuncionariosControl.AutoScroll = true;
            this.selecaoFuncionariosControl.AutoScrollMinSize = new System.Drawing.Size(0, 130);
            this.formDataBinderColetivo.SetBindActions(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.selecaoFuncionariosControl, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.selecaoFuncionariosControl, null);
            this.selecaoFuncionariosControl.ExibirContextMenuDemitidos = false;
            this.selecaoFuncionariosControl.Funcionarios = null;
            this.selecaoFuncionariosControl.IniciarSelecionados = false;
            this.selecaoFuncionariosControl.Location = new System.Drawing.Point(3, 19);
            this.selecaoFuncionariosControl.Name = "selecaoFuncionariosControl";
            this.selecaoFuncionariosControl.Size = new System.Drawing.Size(802, 259);
            this.selecaoFuncionariosControl.TabIndex = 0;
            this.selecaoFuncionariosControl.TabStop = false;
            this.selecaoFuncionariosControl.UtilizaFiltroHistorico = false;
            // 
            // labelCodigo
            // 
            this.labelCodigo.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.labelCodigo, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.labelCodigo, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.labelCodigo, null);
            this.labelCodigo.Location = new System.Drawing.Point(9, 34);
            this.labelCodigo.Name = "labelCodigo";
            this.labelCodigo.Size = new System.Drawing.Size(43, 13);
            this.labelCodigo.TabIndex = 3;
            this.labelCodigo.Text = "Código:";
            // 
            // codigoTextBox
            // 
            this.formDataBinderColetivo.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.codigoTextBox, "Codigo");
            this.codigoTextBox.Location = new System.Drawing.Point(72, 26);
            this.codigoTextBox.Mascara = "####-######";
            this.codigoTextBox.MensagemErro = null;
            this.codigoTextBox.MostrarMascaraSempre = false;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Size = new System.Drawing.Size(72, 20);
            this.codigoTextBox.TabIndex = 2;
            this.codigoTextBox.Text = "-----";
            this.codigoTextBox.TextoNaoFormatado = "----";
            this.codigoTextBox.ValidaZero = true;
            this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
            // 
            // complementoHistoricoTextBox
            // 
            this.complementoHistoricoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderColetivo.SetBindActions(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.complementoHistoricoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.complementoHistoricoTextBox, "ComplementoHistorico");
            this.complementoHistoricoTextBox.Location = new System.Drawing.Point(171, 369);
            this.complementoHistoricoTextBox.MascaraComplemento = "*";
            this.complementoHistoricoTextBox.Name = "complementoHistoricoTextBox";
            this.complementoHistoricoTextBox.Posicao = 0;
            this.complementoHistoricoTextBox.Size = new System.Drawing.Size(712, 20);
            this.complementoHistoricoTextBox.TabIndex = 14;
            // 
            // tipoSalarioComboBox
            // 
            this.tipoSalarioComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoSalarioComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoSalarioComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinderColetivo.SetBindActions(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.tipoSalarioComboBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.tipoSalarioComboBox, "TipoSalario");
            this.tipoSalarioComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoSalarioComboBox.Filtro = new string[] {
        "Tarefa",
        "Semanal",
        "Comissionado Misto",
        "Quinzenal",
        "Outros"};
            this.tipoSalarioComboBox.Location = new System.Drawing.Point(249, 341);
            this.tipoSalarioComboBox.Name = "tipoSalarioComboBox";
            this.tipoSalarioComboBox.Size = new System.Drawing.Size(165, 21);
            this.tipoSalarioComboBox.TabIndex = 8;
            this.tipoSalarioComboBox.SelectedValueChanged += new System.EventHandler(this.tipoSalarioComboBox_SelectedValueChanged);
            // 
            // labelTipoSalario
            // 
            this.labelTipoSalario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelTipoSalario.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.labelTipoSalario, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.labelTipoSalario, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.labelTipoSalario, null);
            this.labelTipoSalario.Location = new System.Drawing.Point(168, 346);
            this.labelTipoSalario.Name = "labelTipoSalario";
            this.labelTipoSalario.Size = new System.Drawing.Size(66, 13);
            this.labelTipoSalario.TabIndex = 7;
            this.labelTipoSalario.Text = "Tipo Salário:";
            // 
            // aplicarArredondamentoCheckBox
            // 
            this.aplicarArredondamentoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.aplicarArredondamentoCheckBox.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.aplicarArredondamentoCheckBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.aplicarArredondamentoCheckBox, null);
            this.aplicarArredondamentoCheckBox.Location = new System.Drawing.Point(596, 349);
            this.aplicarArredondamentoCheckBox.Name = "aplicarArredondamentoCheckBox";
            this.aplicarArredondamentoCheckBox.Size = new System.Drawing.Size(139, 17);
            this.aplicarArredondamentoCheckBox.TabIndex = 11;
            this.aplicarArredondamentoCheckBox.Text = "Aplicar Arredondamento";
            this.aplicarArredondamentoCheckBox.UseVisualStyleBackColor = true;
            // 
            // manterPisoCheckBox
            // 
            this.manterPisoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.manterPisoCheckBox.AutoSize = true;
            this.formDataBinderColetivo.SetBindActions(this.manterPisoCheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this.manterPisoCheckBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this.manterPisoCheckBox, null);
            this.manterPisoCheckBox.Location = new System.Drawing.Point(765, 349);
            this.manterPisoCheckBox.Name = "manterPisoCheckBox";
            this.manterPisoCheckBox.Size = new System.Drawing.Size(119, 17);
            this.manterPisoCheckBox.TabIndex = 12;
            this.manterPisoCheckBox.Text = "Manter Piso Salarial";
            this.manterPisoCheckBox.UseVisualStyleBackColor = true;
            // 
            // formValidatorColetivo
            // 
            this.formValidatorColetivo.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.requiredDataAlteracaoValidator,
            this.customValorReajusteValidator,
            this.requiredFuncionarioValidator,
            this.reajusteNaMesmaDataCustomValidator,
            this.empregadoComissionadoCustomValidator,
            this.dataAlteracaoCustomValidator,
            this.funcionariosSelecionadosFiliaisInativascustomValidator});
            // 
            // requiredDataAlteracaoValidator
            // 
            this.requiredDataAlteracaoValidator.ControlToValidate = this.dataAlteracaoTextBox;
            this.requiredDataAlteracaoValidator.CustomMessage = false;
            this.requiredDataAlteracaoValidator.Enabled = true;
            this.requiredDataAlteracaoValidator.ErrorMessage = "A data de alteração deve ser informada.";
            // 
            // customValorReajusteValidator
            // 
            this.customValorReajusteValidator.ControlToValidate = this.valorTextBox;
            this.customValorReajusteValidator.CustomMessage = false;
            this.customValorReajusteValidator.Enabled = true;
            this.customValorReajusteValidator.ErrorMessage = null;
            this.customValorReajusteValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.customValidatorValor_CustomValidation);
            // 
            // requiredFuncionarioValidator
            // 
            this.requiredFuncionarioValidator.ControlToValidate = this.selecaoFuncionariosControl;
            this.requiredFuncionarioValidator.CustomMessage = false;
            this.requiredFuncionarioValidator.Enabled = true;
            this.requiredFuncionarioValidator.ErrorMessage = "É necessário selecionar ao menos um empregado para o reajuste";
            // 
            // reajusteNaMesmaDataCustomValidator
            // 
            this.reajusteNaMesmaDataCustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
            this.reajusteNaMesmaDataCustomValidator.CustomMessage = false;
            this.reajusteNaMesmaDataCustomValidator.Enabled = true;
            this.reajusteNaMesmaDataCustomValidator.ErrorMessage = null;
            this.reajusteNaMesmaDataCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.reajusteNaMesmaDataCustomValidator_CustomValidation);
            // 
            // empregadoComissionadoCustomValidator
            // 
            this.empregadoComissionadoCustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
            this.empregadoComissionadoCustomValidator.CustomMessage = false;
            this.empregadoComissionadoCustomValidator.Enabled = true;
            this.empregadoComissionadoCustomValidator.ErrorMessage = null;
            // 
            // dataAlteracaoCustomValidator
            // 
            this.dataAlteracaoCustomValidator.ControlToValidate = this.dataTreeView;
            this.dataAlteracaoCustomValidator.CustomMessage = false;
            this.dataAlteracaoCustomValidator.Enabled = true;
            this.dataAlteracaoCustomValidator.ErrorMessage = null;
            this.dataAlteracaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataAlteracaoCustomValidator_CustomValidation);
            // 
            // panelColetivo
            // 
            this.panelColetivo.AutoScroll = true;
            this.panelColetivo.AutoScrollMinSize = new System.Drawing.Size(609, 425);
            this.panelColetivo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelColetivo.Controls.Add(this.manterPisoCheckBox);
            this.panelColetivo.Controls.Add(this.aplicarArredondamentoCheckBox);
            this.panelColetivo.Controls.Add(this.labelTipoSalario);
            this.panelColetivo.Controls.Add(this.tipoSalarioComboBox);
            this.panelColetivo.Controls.Add(this.complementoHistoricoTextBox);
            this.panelColetivo.Controls.Add(this.valorTextBox);
            this.panelColetivo.Controls.Add(this.labelCodigo);
            this.panelColetivo.Controls.Add(this.acaoLabel);
            this.panelColetivo.Controls.Add(this.historicoTextBox);
            this.panelColetivo.Controls.Add(this.dataAlteracaoTextBox);
            this.panelColetivo.Controls.Add(this.labelHistorico);
            this.panelColetivo.Controls.Add(this.labelValor);
            this.panelColetivo.Controls.Add(this.labelDataAlteracao);
            this.panelColetivo.Controls.Add(this.cancelarButton);
            this.panelColetivo.Controls.Add(this.okButton);
            this.panelColetivo.Controls.Add(this.selecaoGroupBox);
            this.panelColetivo.Controls.Add(this.codigoTextBox);
            this.panelColetivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelColetivo.Location = new System.Drawing.Point(163, 91);
            this.panelColetivo.Name = "panelColetivo";
            this.panelColetivo.Size = new System.Drawing.Size(832, 473);
            this.panelColetivo.TabIndex = 0;
            // 
            // funcionariosSelecionadosFiliaisInativascustomValidator
            // 
            this.funcionariosSelecionadosFiliaisInativascustomValidator.ControlToValidate = this.selecaoFuncionariosControl;
            this.funcionariosSelecionadosFiliaisInativascustomValidator.CustomMessage = true;
            this.funcionariosSelecionadosFiliaisInativascustomValidator.Enabled = true;
            this.funcionariosSelecionadosFiliaisInativascustomValidator.ErrorMessage = "fake";
            this.funcionariosSelecionadosFiliaisInativascustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.selecaoFuncionariosControl.ValidaFuncionariosEmFiliaisInativas);
            // 
            // ColetivoUserControl
            // 
            this.formDataBinderColetivo.SetBindActions(this, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderColetivo.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinderColetivo.SetBindProperty(this, null);
            this.Controls.Add(this.panelColetivo);
            this.Controls.Add(this.splitterHorz);
            this.Controls.Add(this.wkGridReajuste);
            this.Controls.Add(this.splitterVert);
            this.Controls.Add(this.dataTreeView);
            this.Name = "ColetivoUserControl";
            this.Size = new System.Drawing.Size(995, 564);
            ((System.ComponentModel.ISupportInitialize)(this.wkGridReajuste)).EndInit();
            this.selecaoGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selecaoFuncionariosControl)).EndInit();
            this.panelColetivo.ResumeLayout(false);
            this.panelColetivo.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region PreencheTree
        /// <summary>
        /// Limits the tree to the visualization period from the movement/blocking settings, gives
        /// it the company periods, and expands the root node so its competences are visible at
        /// once.
        /// </summary>
        private void PreencheTree()
        {
            WK.Radar.Objetos.PeriodoMovimentacaoBloqueio periodosMovimentacao = this.BizReajuste.LePeriodoMovimentacaoBloqueio();
            this.dataTreeView.SetPeriodo(periodosMovimentacao.InicioVisualizacao, periodosMovimentacao.TerminoVisualizacao);
            WK.Radar.Objetos.PeriodosEmpresarial periodosEmpresarial = this.FilialBiz.GetPeriodosEmpresarial();
            this.dataTreeView.PeriodosEmpresarial = periodosEmpresarial;

            this.dataTreeView.Nodes[0].Expand();
        }
        #endregion

        #region Eventos

        #region OnInicializouEmpresa
        /// <summary>
        /// Runs when a company is opened. The history cache is cleared first, so that grid cells
        /// drawn while the tree refills do not show histories from the previous company.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            this.historicos = null;
            this.PreencheTree();
            this.AtualizaHistorico();
        } 
        #endregion

        #region AtualizaHistorico
        private void AtualizaHistorico()
        {
            if (!this.DesignMode && RadarInstance.TemEmpresaAberta)
            {
                // Sets the history field's default group to the payroll module; this is skipped in
                // the designer or when no company is open.
                this.historicoTextBox.DefiniGrupoPadrao(Modulo.FOLHA);
            }
        } 
        #endregion

        #region OnRecuperaRegistros
        /// <summary>
        /// Copies the unbound values into the record being edited. This runs before
        /// formDataBinderColetivo.Recupera, so ReajusteOriginal receives the ValorReajuste the
        /// record held before the panel values are copied in.
        /// </summary>
        private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            WK.Radar.Objetos.ReajusteSalarial reajuste = (WK.Radar.Objetos.ReajusteSalarial)e.Registros[0].Editado;
            reajuste.TipoReajuste = this.valorTextBox.TipoValor;
            reajuste.AplicarArredondamento = this.aplicarArredondamentoCheckBox.Checked;
            reajuste.ManterPisoSalarial = this.manterPisoCheckBox.Checked;
            reajuste.ReajusteOriginal = reajuste.ValorReajuste;
            // The employee list is rebuilt from the current selection rather than merged, so
            // employees deselected since the record was shown are dropped.
            reajuste.LimpaFuncionarios();
            reajuste.AdicionaFuncionario(this.selecaoFuncionariosControl.GetSelecionadosConsiderandoFiliaisInativas());
            
            this.formDataBinderColetivo.Recupera(e.Registros);
        } 
        #endregion

        #region OnMostraRegistros
        /// <summary>
        /// Fills the panel for the record the editor is showing, then enables or disables the value
        /// fields according to the salary type that was bound.
        /// </summary>
        private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
        {
            // Clears the history complement mask so a description from the previous record is not
            // left showing.
            this.complementoHistoricoTextBox.MascaraComplemento = string.Empty;
            if (this.Editor.EmInclusao)
            {
                // With historicoAtual empty, the first history chosen for a new record is always
                // checked through BizHistorico.Existe.
                this.historicoAtual = "";
                this.dataTreeView.SelectedNode = null;
                this.ZeraCamposColetivo();
                this.formDataBinderColetivo.Mostra(e.Registros);
                // A new adjustment lists only employees who have not been dismissed.
                FuncionarioFiltro filtro = new FuncionarioFiltro();
                filtro.IncluirDemitidos = false;
                this.selecaoFuncionariosControl.Mostra(filtro);
                if (this.FindForm() as DataForm != null)
                {
                    (this.FindForm() as DataForm).SetFocusIn(this.selecaoFuncionariosControl);
                }                
            }
            else
            {
                this.formDataBinderColetivo.Mostra(e.Registros);
                WK.Radar.Objetos.ReajusteSalarial reajuste = (WK.Radar.Objetos.ReajusteSalarial)e.Registros[0].Editado;
                // An existing record also lists employees dismissed between its Alteracao date and
                // now. For example, an adjustment on 01/03 whose employee was dismissed on 15/05
                // still shows that employee selected.
                FuncionarioFiltro filtro = new FuncionarioFiltro();
                filtro.DataInicialDemitidos = reajuste.Alteracao;
                filtro.DataFinalDemitidos = DateTimeHelper.Now;
                filtro.IncluirDemitidos = true;                
                // Listing and selecting are grouped inside BeginUpdate/EndUpdate so the list is
                // redrawn once.
                this.selecaoFuncionariosControl.BeginUpdate();
                this.selecaoFuncionariosControl.Mostra(filtro);
                this.selecaoFuncionariosControl.Selecionados = reajuste.GetFuncionarios();
                this.selecaoFuncionariosControl.EndUpdate();
                // Assigning TipoValor raises valorTextBox_TipoValorChanged, which sets the digit
                // limits for a percentage or an amount.
                this.valorTextBox.TipoValor = reajuste.TipoReajuste;
                this.aplicarArredondamentoCheckBox.Checked = reajuste.AplicarArredondamento;
                this.manterPisoCheckBox.Checked = reajuste.ManterPisoSalarial;
            }
            this.codigoTextBox.Enabled = false;
            // Same rule as in tipoSalarioComboBox_SelectedValueChanged. For SemReajuste or
            // Comissionado the value is forced to 0 and the value controls are locked.
            if (this.tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.SemReajuste || this.tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.Comissionado)
            {
                this.valorTextBox.Enabled = false;
                this.valorTextBox.Valor = 0;
                this.aplicarArredondamentoCheckBox.Enabled = false;
                this.manterPisoCheckBox.Enabled = false;
            }
            else
            {
                this.valorTextBox.Enabled = true;
                this.aplicarArredondamentoCheckBox.Enabled = true;
                this.manterPisoCheckBox.Enabled = true;
            }
        } 
        #endregion

        #region okButton_Click
        /// <summary>
        /// The comissioned/SemReajuste pruning runs first, then the salary-type pruning, and only
        /// then the validators, so these see the reduced selection. After Recupera and Grava, the
        /// editor returns to inclusion and the employee selection is cleared; the cursor is
        /// restored in finally even if saving throws.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            this.VerificaFuncionariosComissionadosSelecionados();
            this.VerificaFuncionariosComTipoSalarioDiferente();
            if (this.formValidatorColetivo.IsValid)
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    this.Editor.Recupera();
                    this.Editor.Grava();
                    this.Editor.OnInclusao();
                    this.selecaoFuncionariosControl.Seleciona(new WK.Radar.Objetos.FuncionarioFiltro(), false);
                    this.complementoHistoricoTextBox.MascaraComplemento = string.Empty;
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
        } 
        #endregion

        #region cancelarButton_Click
        private void cancelarButton_Click(object sender, EventArgs e)
        {
            Application.Exit();
        } 
        #endregion

        #region codigoTextBox_Validating
        /// <summary>
        /// Loads the adjustment whose code is typed. The code is parsed into a month/year and a
        /// position; when parsing fails, a message is shown and focus is kept by cancelling.
        /// </summary>
        private void codigoTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (RadarInstance.TemEmpresaAberta)
            {
                ChaveComposta id = null;
                try
                {
                    id = ChaveComposta.Parse(this.codigoTextBox.Text);
                    // Parse runs before this check. Text equal to the value ZeraCamposColetivo
                    // writes ends validation without a lookup.
                    string imask = "0000-000000";
                    if (this.codigoTextBox.Text == imask)
                    {
                        return;
                    }
                }
                catch (FormatException)
                {
                    ((BaseForm)this.FindForm()).MessageBox("O código é inválido.");
                    e.Cancel = true;
                    return;
                }
                
                // The parsed position is cast to ushort for the lookup by month/year and position.
                WK.Radar.Objetos.ReajusteSalarial reajuste = this.BizReajuste.Le(id.MesAno, (ushort)id.Posicao);

                if (reajuste == null)
                {
                    ((BaseForm)this.FindForm()).MessageBox("Não foi possível localizar um reajuste com o código informado.");
                    e.Cancel = true;
                    return;
                }
                // Hands the single record to the editor, which then shows it through
                // OnMostraRegistros.
                this.Editor.EditaRegistros(new object[] { reajuste }, false);
            }
        } 
        #endregion

        #region dataTreeView_SelecionouAno
        private void dataTreeView_SelecionouAno(object sender, WK.Windows.Forms.AnoSelecionadoEventArgs e)
        {
            // Clears the panel, loads the year's records, re-applies the active filters to them
            // and reloads the grid, all inside one grid update.
            this.ZeraCamposColetivo();
            this.wkGridReajuste.GridControl.BeginUpdate();
            this.editor.MostraReajusteAno(e.Ano);
            SetDataSourceFiltro();
            this.wkGridReajuste.Reload();
            this.wkGridReajuste.GridControl.EndUpdate();
        }
        #endregion

        #region dataTreeView_SelecionouMesAno
        private void dataTreeView_SelecionouMesAno(object sender, WK.Windows.Forms.MesAnoSelecionadoEventArgs e)
        {
            // Same sequence as the year handler, for a single month/year.
            this.ZeraCamposColetivo();
            this.wkGridReajuste.GridControl.BeginUpdate();
            this.editor.MostraReajusteMesAno(e.MesAno.Ano, e.MesAno.Mes);
            SetDataSourceFiltro();
            this.wkGridReajuste.Reload();
            this.wkGridReajuste.GridControl.EndUpdate();
        }
        #endregion

        #region dataTreeView_SelecionouElementoRaiz
        /// <summary>
        /// Unlike the year and month handlers, this does not clear the panel. It reloads every
        /// record in the visualization period through AtualizaGridReajustes, without passing a
        /// filter helper.
        /// </summary>
        private void dataTreeView_SelecionouElementoRaiz(object sender, TreeViewEventArgs e)
        {
            this.wkGridReajuste.GridControl.BeginUpdate();
            this.AtualizaGridReajustes();
            SetDataSourceFiltro();
            this.wkGridReajuste.Reload();
            this.wkGridReajuste.GridControl.EndUpdate();
        }
        #endregion

        #region ZeraCamposColetivo
        /// <summary>
        /// Resets the panel fields. The employee call is the same one okButton_Click makes after
        /// saving: Seleciona with an empty filter and false.
        /// </summary>
        private void ZeraCamposColetivo()
        {
            this.codigoTextBox.Text = "0000-000000";
            this.dataAlteracaoTextBox.Text = string.Empty;
            this.valorTextBox.Valor = 0;
            this.aplicarArredondamentoCheckBox.Checked = false;
            this.manterPisoCheckBox.Checked = false;
            this.historicoTextBox.Text = string.Empty;
            this.complementoHistoricoTextBox.MascaraComplemento = string.Empty;
            this.selecaoFuncionariosControl.Seleciona(new FuncionarioFiltro(), false);
        }
        #endregion

        #region wkGridAquisicao_LoadCellStyle
        /// <summary>
        /// Fills only the two unmapped columns, and only for rows holding a ReajusteSalarial while
        /// a company is open.
        /// </summary>
        private void wkGridReajuste_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
        {
            if (RadarInstance.TemEmpresaAberta)
            {
                WK.Radar.Objetos.ReajusteSalarial reasal = e.DataSource as WK.Radar.Objetos.ReajusteSalarial;
                if (reasal != null)
                {
                    if (e.Column == this.historicoGridColumn)
                    {
                        WK.Radar.Objetos.Historico historico = this.GetHistorico(reasal.IdHistorico);
                        // A history is shown only when its code or description is non-empty, as
                        // "code - description" followed by the record's complement.
                        if (historico != null && (historico.Codigo != string.Empty || historico.Descricao != string.Empty))
                        {
                            e.Style.Text = Texto.MontaComplemento(string.Format("{0} - {1}", historico.Codigo, historico.Descricao), reasal.ComplementoHistorico);
                        }
                    }
                    else if (e.Column == this.valorGridColumn)
                    {
                        // Types that carry no value always show "0,00". Otherwise, percentages are
                        // shown with 4 decimals and amounts with 2; for example, a percentage of
                        // 5.5 is formatted with 4 places.
                        if (reasal.TipoSalario == TipoSalario.SemReajuste || reasal.TipoSalario == TipoSalario.Comissionado)
                        {
                            e.Style.Text = "0,00";
                        }
                        else
                        {
                            e.Style.Text = StringHelper.FormatDecimalToString(reasal.ValorReajuste, reasal.TipoReajuste == TipoValor.Percentual ? (ushort)4 : (ushort)2);
                        }
                    }
                }
            }
        }
        #endregion

        #region historicoTextBox_RegistroChanged
        /// <summary>
        /// Trigger no evento RegistroChanged do campo historicoTextBox
        /// </summary>
        private void historicoTextBox_RegistroChanged(object sender, EventArgs e)
        {
            // When a different code is entered, BizHistorico.Existe must return a history with Id
            // > 0 before the code is remembered and its description is used as the complement
            // mask. If no such history is found, both the mask and historicoAtual stay as they
            // were. Re-entering the remembered code only refreshes the mask.
            if (this.historicoTextBox.TextLength > 0)
            {
                if (this.historicoAtual != this.historicoTextBox.HistoricoSelecionado.Codigo)
                {
                    WK.Radar.Objetos.Historico historicoExiste = this.BizHistorico.Existe(this.historicoTextBox.HistoricoSelecionado.Codigo);
                    if (historicoExiste != null && historicoExiste.Id > 0)
                    {
                        this.historicoAtual = this.historicoTextBox.HistoricoSelecionado.Codigo;
                        this.complementoHistoricoTextBox.MascaraComplemento = this.historicoTextBox.HistoricoSelecionado.Descricao;
                    } 
                }
                else
                {
                    this.complementoHistoricoTextBox.MascaraComplemento = this.historicoTextBox.HistoricoSelecionado.Descricao;
                }
            }
            else if (this.historicoTextBox.TextLength == 0)
            {
                this.complementoHistoricoTextBox.MascaraComplemento = string.Empty;
            }
        }
        #endregion
        #endregion

        #region AtualizaGridReajustes
        /// <summary>
        /// Loads every adjustment whose alteration date falls within the visualization period. When
        /// a filter helper is given, the loaded list is passed to it, its filters are applied, and
        /// it becomes the control's FiltroHelper for later reloads.
        /// </summary>
        public void AtualizaGridReajustes(FiltroHelper<WK.Radar.Objetos.ReajusteSalarial> filtroHelper = null)
        {
            if (RadarInstance.TemEmpresaAberta)
            {
                this.Cursor = Cursors.WaitCursor;
                WK.Radar.Objetos.PeriodoMovimentacaoBloqueio periodoMovimentacao = this.BizReajuste.LePeriodoMovimentacaoBloqueio();
                WK.Radar.Objetos.ReajusteSalarialFiltro filtro = new WK.Radar.Objetos.ReajusteSalarialFiltro();
                filtro.DataAlteracaoInicial = periodoMovimentacao.InicioVisualizacao.DataInicial;
                filtro.DataAlteracaoFinal = periodoMovimentacao.TerminoVisualizacao.DataFinal;
                this.wkGridReajuste.GridControl.BeginUpdate();
                this.editor.Busca(filtro);                
                this.wkGridReajuste.Reload();
                this.wkGridReajuste.GridControl.EndUpdate();

                if (filtroHelper != null)
                {
                    // OfType keeps only ReajusteSalarial items from the editor's data source.
                    var resultado = Editor.DataSource as IEnumerable;
                    IEnumerable<WK.Radar.Objetos.ReajusteSalarial> lista = resultado.OfType<WK.Radar.Objetos.ReajusteSalarial>();
                    
                    filtroHelper.SetDataSource(lista);
                    filtroHelper.FiltrarCampos();

                    FiltroHelper = filtroHelper;
                }

                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion

        #region ValidaCampoValor
        /// <summary>
        /// Types that carry no value always pass. Otherwise a zero value fails, with a message
        /// naming either the amount or the percentage according to TipoValor. A sender that is not
        /// a WKValorTextBox passes.
        /// </summary>
        private bool ValidaCampoValor(object sender, out string mensagem)
        {
            mensagem = string.Empty;
            if (this.tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.SemReajuste || this.tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.Comissionado)
            {
                return true;
            }
            WK.Windows.Forms.WKValorTextBox wktextBox = sender as WK.Windows.Forms.WKValorTextBox;
            if (wktextBox != null)
            {
                if (wktextBox.TipoValor == TipoValor.Monetario)
                {
                    if (Conversao.ParaDecimal(wktextBox.Text) == 0)
                    {
                        mensagem = "O valor de reajuste não pode ser zero";
                        return false;
                    }
                }
                else
                {
                    if (Conversao.ParaDecimal(wktextBox.Text) == 0)
                    {
                        mensagem = "O percentual de reajuste não pode ser zero";
                        return false;
                    }
                }
            }
            return true; 
        }
        #endregion

        #region customValidatorValor_CustomValidation
        /// <summary>
        /// Turns ValidaCampoValor's result and message into the validator's outcome.
        /// </summary>
        private void customValidatorValor_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            string mensagem;
            e.IsValid = this.ValidaCampoValor(sender, out mensagem);
            e.ErrorMessage = mensagem;
        }
        #endregion

        #region  ValidaReajuste
        /// <summary>
        /// Busca reajustes em uma determinada data de alteração, e caso existam e
        /// sejam para os funcionários selecionados neste formulário, será exibida
        /// uma mensagem informando que os empregados com reajuste será removida.
        /// </summary>
        /// <param name="mensagem">
        /// Mensagem de retorno informando ao usuário o que deve ser feito para continuar.
        /// </param>
        /// <returns>
        /// Retorna um valor booleano informando se segue com o processo normalmente.
        /// </returns>
        private bool ValidaReajuste(out string mensagem)
        {
            mensagem = string.Empty;

            // Only new records are checked; editing an existing adjustment skips this test.
            if (!this.Editor.EmInclusao)
            {
                return true;
            }

            //buscando reajustes naquela data
            WK.Radar.Objetos.ReajusteSalarialFiltro reajusteSalarialFiltro = new WK.Radar.Objetos.ReajusteSalarialFiltro();
            // Finds adjustments whose alteration date is exactly the date typed, then collects the
            // selected employees that appear in any of them.
            reajusteSalarialFiltro.DataAlteracaoInicial = this.dataAlteracaoTextBox.Data;
            reajusteSalarialFiltro.DataAlteracaoFinal = this.dataAlteracaoTextBox.Data;
            WK.Radar.Objetos.ReajusteSalarial[] reajustes = this.BizReajuste.Busca(reajusteSalarialFiltro);

            if (reajustes != null && reajustes.Length>0)
            {
                //verificando se algum funcionario já tem reajuste na data selecionada
                List<uint> idFuncionariosComColetivo = new List<uint>();
                foreach (uint idFuncionario in this.selecaoFuncionariosControl.Selecionados)
                {
                    foreach (var reajuste in reajustes)
                    {
                        if (Array.IndexOf(reajuste.GetFuncionarios(), idFuncionario) != -1)
                        {
                            idFuncionariosComColetivo.Add(idFuncionario);
                        }
                    }
                }

                //caso todos tenham
                if (idFuncionariosComColetivo.Count == this.selecaoFuncionariosControl.Selecionados.Length)
                {
                    mensagem = string.Format("Todos os {0} selecionados já possuem reajustes definidos para {1}", Funcionario.DescricaoTelaPlural, StringHelper.FormatDateTimeToString(this.dataAlteracaoTextBox.Data));
                    this.selecaoFuncionariosControl.LimpaSelecionados();
                    return false;
                }
                //caso alguns já tenham
                else if (idFuncionariosComColetivo.Count > 0)
                {
                    string mensagemParaUsuario = string.Format("Não será possível efetuar o reajuste aos {0}:\n", Funcionario.DescricaoTelaPlural);
                    foreach (var idFuncionario in idFuncionariosComColetivo)
                    {
                        // Employees whose simplified record cannot be read are left out of the
                        // list in the message.
                        FuncionarioSimplificado funcionario = BizFuncionario.LeSimplificado(idFuncionario);
                        if (funcionario != null)
                        {
                            mensagemParaUsuario += string.Format("'{0} - {1}'\n", funcionario.Codigo, funcionario.Nome);
                        }
                    }
                    mensagemParaUsuario += string.Format("Estes já possuem um reajuste definido para {0}.\n\nDeseja continuar, aplicando o reajuste aos demais {1}?", StringHelper.FormatDateTimeToString(this.dataAlteracaoTextBox.Data), Funcionario.DescricaoTelaPlural);

                    if (MessageBox.Show(mensagemParaUsuario, "Reajuste Coletivo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (var idFuncionario in idFuncionariosComColetivo)
                        {
                            this.selecaoFuncionariosControl.Seleciona(idFuncionario, false);
                        }
                        return true;
                    }
                    else
                    {
                        mensagem = string.Format("Por favor, retire os {0} com reajuste definido para esta data", Funcionario.DescricaoTelaPlural);
                        return false;
                    }
                }
            }
            return true;
        } 
        #endregion
        
        #region reajusteNaMesmaDataCustomValidator_CustomValidation
        /// <summary>
        /// Turns ValidaReajuste's result and message into the validator's outcome; this validator
        /// can change the selection and open a question box.
        /// </summary>
        private void reajusteNaMesmaDataCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            string mensagem;
            e.IsValid = this.ValidaReajuste(out mensagem);
            e.ErrorMessage = mensagem;
        }
        #endregion
        
        #region AjustaCampoValorPeloTipoValor
        /// <summary>
        /// A percentage allows 4 integer and 4 decimal digits. A value of 10000 or more cannot fit
        /// that, so it is reset to 0; for example, an amount of 12500,00 switched to a percentage
        /// becomes 0. An amount allows 14 integer and 2 decimal digits.
        /// </summary>
        private void valorTextBox_TipoValorChanged(object sender, EventArgs e)
        {
            if (this.valorTextBox.TipoValor == TipoValor.Percentual)
            {
                this.valorTextBox.MaximoInteiros = 4;
                this.valorTextBox.CasasDecimais = 4;
                if (this.valorTextBox.Valor >= 10000)
                {
                    this.valorTextBox.Valor = 0;
                }
            }
            else
            {
                this.valorTextBox.MaximoInteiros = 14;
                this.valorTextBox.CasasDecimais = 2;
            }
        }
        #endregion

        #region tipoSalarioComboBox_SelectedValueChanged
        /// <summary>
        /// SemReajuste and Comissionado carry no value, so the value is zeroed and its controls are
        /// locked; every other type unlocks them.
        /// </summary>
        private void tipoSalarioComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.SemReajuste || this.tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.Comissionado)
            {
                this.valorTextBox.Enabled = false;
                this.valorTextBox.Valor = 0;
                this.aplicarArredondamentoCheckBox.Enabled = false;
                this.manterPisoCheckBox.Enabled = false;
            }
            else
            {
                this.valorTextBox.Enabled = true;
                this.aplicarArredondamentoCheckBox.Enabled = true;
                this.manterPisoCheckBox.Enabled = true;
            }
        }
        #endregion

        #region VerificaFuncionariosComTipoSalarioDiferente
        private void VerificaFuncionariosComTipoSalarioDiferente()
        {
            // With no salary type chosen there is nothing to compare, so the selection is left as
            // it is.
            if (this.tipoSalarioComboBox.TipoSalarioSelecionado == TipoSalario.Nenhum)
            {
                return;
            }
            
            //lista para guardar os ids caso o usuario queira remover algum
            List<uint> listaIdFuncionarios = new List<uint>(this.selecaoFuncionariosControl.Selecionados);
            List<FuncionarioSimplificado> listaFuncionariosDescartados = new List<FuncionarioSimplificado>();
            uint[] FuncionariosSelecionados = this.selecaoFuncionariosControl.Selecionados;
            //buscando informações de todos os funcionarios selecionados                    
            if (FuncionariosSelecionados.Length > 0)
            {
                FuncionarioFiltro filtroFuncionario = new FuncionarioFiltro(FuncionariosSelecionados);
                Funcionario[] funcionariosSelecionados = this.BizFuncionario.Busca(filtroFuncionario);
                
                //verificando se algum funcionario tem salarios diferentes do tipo do reajuste para a data do reajuste
                foreach (Funcionario func in funcionariosSelecionados.OrderBy(x => x.Codigo))
                {
                    FuncionarioFolhaInformacaoAdicional infoFolhaFunc = func.GetInformacaoAdicional(Modulo.FOLHA) as FuncionarioFolhaInformacaoAdicional;

                    if (infoFolhaFunc != null)
                    {
                        // Uses the salary of the month before the alteration date; an alteration
                        // on 10/04 reads the salary for March.
                        Salario salario = infoFolhaFunc.GetSalarioPeriodo(new MesAno(this.dataAlteracaoTextBox.Data.AddMonths(-1)));

                        // Employees with no payroll information or no salary for that month are
                        // kept. Only a salary whose type differs from the chosen one removes the
                        // employee.
                        if (salario != null && salario.TipoSalario != this.tipoSalarioComboBox.TipoSalarioSelecionado)
                        {
                            listaIdFuncionarios.Remove(func.Id);
                            listaFuncionariosDescartados.Add(new FuncionarioSimplificado(func));
                        }
                    }
                }
            }

            // The removed employees are listed in code order, and the selection is then rebuilt
            // from the remaining ids.
            if (listaFuncionariosDescartados.Count > 0)
            {
                ListaEmpregadosForm listaFuncionarios = new ListaEmpregadosForm();
                string mensagem = string.Format("Os {0} abaixo não farão parte do reajuste coletivo, pois estes possuem o tipo de salário diferente de {1} na data {2}:", Funcionario.DescricaoTelaPlural, EnumHelper.GetDescricao(this.tipoSalarioComboBox.TipoSalarioSelecionado), StringHelper.FormatDateTimeToString(this.dataAlteracaoTextBox.Data));
                listaFuncionarios.MostraEmpregados(this, mensagem, listaFuncionariosDescartados.ToArray());

                this.selecaoFuncionariosControl.BeginUpdate();
                this.selecaoFuncionariosControl.LimpaSelecionados();
                this.selecaoFuncionariosControl.Selecionados = listaIdFuncionarios.ToArray();
                this.selecaoFuncionariosControl.Reload();
                this.selecaoFuncionariosControl.EndUpdate();
            }
        }
        #endregion

        #region VerificaFuncionariosComissionadosSelecionados
        /// <summary>
        /// Removes employees whose salary type in the alteration month itself is Comissionado or
        /// SemReajuste; this runs before the salary-type check in okButton_Click.
        /// </summary>
        private void VerificaFuncionariosComissionadosSelecionados()
        {
            //lista para guardar os ids caso a usuario queira remover algum
            List<uint> listaIdFuncionarios = new List<uint>(this.selecaoFuncionariosControl.Selecionados);
            List<FuncionarioSimplificado> listaFuncionariosDescartados = new List<FuncionarioSimplificado>();
            uint[] FuncionariosSelecionados = this.selecaoFuncionariosControl.Selecionados;
            //buscando informações de todos os funcionarios selecionados                    
            if (FuncionariosSelecionados.Length > 0)
            {
                FuncionarioFiltro filtroFuncionario = new FuncionarioFiltro(FuncionariosSelecionados);
                Funcionario[] funcionariosSelecionados = this.BizFuncionario.Busca(filtroFuncionario);
                //verificando se algum funcinario é comissionado
                foreach (Funcionario func in funcionariosSelecionados.OrderBy(x => x.Codigo))
                {
                    FuncionarioFolhaInformacaoAdicional infoFolhaFunc = func.GetInformacaoAdicional(Modulo.FOLHA) as FuncionarioFolhaInformacaoAdicional;
                    if (infoFolhaFunc != null)
                    {
                        TipoSalario tipoSalario = infoFolhaFunc.GetTipoSalarioPeriodo(new MesAno(this.dataAlteracaoTextBox.Data));
                        if (tipoSalario == TipoSalario.Comissionado || tipoSalario == TipoSalario.SemReajuste)
                        {
                            listaIdFuncionarios.Remove(func.Id);
                            listaFuncionariosDescartados.Add(new FuncionarioSimplificado(func));
                        }
                    }
                }
            }
            // Same listing and selection rebuild as in
            // VerificaFuncionariosComTipoSalarioDiferente.
            if (listaFuncionariosDescartados.Count > 0)
            {
                ListaEmpregadosForm listaFuncionarios = new ListaEmpregadosForm();
                listaFuncionarios.MostraEmpregados(this, string.Format("Os {0} abaixo não farão parte do reajuste coletivo, pois estes possuem o tipo de salário comissionado ou faixa salarial:", Funcionario.DescricaoTelaPlural), listaFuncionariosDescartados.ToArray());

                this.selecaoFuncionariosControl.BeginUpdate();
                this.selecaoFuncionariosControl.LimpaSelecionados();
                this.selecaoFuncionariosControl.Selecionados = listaIdFuncionarios.ToArray();
                this.selecaoFuncionariosControl.Reload();
                this.selecaoFuncionariosControl.EndUpdate();
            }
        }
        #endregion

        #region dataAlteracaoCustomValidator_CustomValidation
        /// <summary>
        /// Checked only when RadarFolhaAppSettings.CriticarPeriodoLancamentos is set. A new record
        /// must fall within the movement period and after the blocking month; an edited record only
        /// has to be after the blocking month.
        /// </summary>
        private void dataAlteracaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            e.IsValid = true;
            if (RadarFolhaAppSettings.CriticarPeriodoLancamentos)
            {
                WK.Radar.Objetos.PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = this.BizReajuste.LePeriodoMovimentacaoBloqueio();
                if (this.Editor.EmInclusao)
                {
                    // The checks do not stop at the first failure. Each later failure overwrites
                    // ErrorMessage, so a date that is both before the start and within the blocked
                    // range shows the blocking message.
                    if (this.dataAlteracaoTextBox.Data < periodoMovimentacaoBloqueio.InicioMovimentacao.DataInicial)
                    {
                        e.IsValid = false;
                        e.ErrorMessage = string.Format("Data de alteração deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacaoBloqueio.InicioMovimentacao);
                    }
                    if (this.dataAlteracaoTextBox.Data > periodoMovimentacaoBloqueio.TerminoMovimentacao.DataFinal)
                    {
                        e.IsValid = false;
                        e.ErrorMessage = string.Format("Data de alteração deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacaoBloqueio.TerminoMovimentacao);
                    }
                    if (this.dataAlteracaoTextBox.Data <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal)
                    {
                        e.IsValid = false;
                        e.ErrorMessage = string.Format("Data de alteração deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte);
                    }
                }
                else
                {
                    if (this.dataAlteracaoTextBox.Data <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal)
                    {
                        e.IsValid = false;
                        e.ErrorMessage = string.Format("Não é permitido alterar reajustes salariais com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte);
                    }
                }
            }
		}
		#endregion

		/// <summary>
		/// Puts the filtered list into the editor as an ArrayList and reloads the grid; the status
		/// bar shows the filter indicator whenever at least one field is filtered.
		/// </summary>
		public override void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<WK.Radar.Objetos.ReajusteSalarial> args)
		{
			this.Grid.GridControl.BeginUpdate();

			ArrayList lista = new ArrayList(args.ListaFiltrada.ToArray());
			editor.SetDataSource(lista);
			editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
			this.Grid.GridControl.Reload();
			Grid.GridControl.EndUpdate();


		}

		/// <summary>
		/// Passes the records the editor has just loaded to FiltroHelper and re-applies the active
		/// filter fields to them; each tree handler calls this before reloading the grid.
		/// </summary>
		private void SetDataSourceFiltro()
		{
			IEnumerable<WK.Radar.Objetos.ReajusteSalarial> lista = (Editor.DataSource as IEnumerable).OfType<WK.Radar.Objetos.ReajusteSalarial>();
			FiltroHelper.SetDataSource(lista);
			FiltroHelper.FiltrarCampos();

		}     
	}
}
