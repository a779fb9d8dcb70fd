/*
 * Lays out a termination-record form: a grid, date and employee tree tabs, a data panel, menus
 * tied to commands, and validators grouped under one form validator.
 */
namespace FPResc
{
	#region << MAIN FORM >>

	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;

	using WK;
	using WK.Windows.Forms;
	using WK.Windows.Forms.Validators;

	using WK.Radar.Objetos;
	using WK.Radar.Windows;
	using WK.Radar.Biz;
	using WK.Radar.Folha.Objetos;
	using WK.Radar.Folha.Biz;
	using WK.Radar.Folha.Windows;

    
	public partial class MainForm : RadarDataFormFiltro<Rescisao>
	{
		#region << PUBLIC METHODS >>
		#endregion
		#region << PRIVATE METHODS >>
		#region << DESIGNER >>

		/// <summary>
		/// Layout stays suspended while properties are set, so docking and bindings settle in one
		/// pass at the end.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
            this.sep1ToolBarButton = new System.Windows.Forms.ToolBarButton();
            this.composicaoToolBarButton = new System.Windows.Forms.ToolBarButton();
            this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
            this.importacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.composicaoCommand = new WK.Windows.Forms.Command(this.components);
            this.wkGrid = new RescisaoGrid();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.nomeGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.admissaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.demissaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.pagamentoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoRescisaoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.infAdicGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.filialGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImportarMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoExportarMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
            this.editarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.separator3MenuItem = new System.Windows.Forms.MenuItem();
            this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.cadastrosMenuItem = new System.Windows.Forms.MenuItem();
            this.rescisaoMenuItem = new System.Windows.Forms.MenuItem();
            this.composicaoMenuItem = new System.Windows.Forms.MenuItem();
            this.reposicaoVagaCheckBox = new System.Windows.Forms.CheckBox();
            this.pensaoAlimenticiaLabel = new System.Windows.Forms.Label();
            this.pensaoAlimenticiaTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelPagamentoDescricao = new System.Windows.Forms.Label();
            this.labelDataDescricao = new System.Windows.Forms.Label();
            this.motivoInternoRescisaoComboBox = new WK.Radar.Folha.Windows.MotivoInternoRescisaoComboBox();
            this.motivoRescisaoTextBox = new WK.Radar.Windows.MotivoRescisaoTextBox();
            this.labelMotivoDescricao = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.labelNomeDescricao = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.saldoFinsRescisoriosGroupBox = new System.Windows.Forms.GroupBox();
            this.valorAcumuladoLabel = new System.Windows.Forms.Label();
            this.valorAcumuladoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelSaldoResc = new System.Windows.Forms.Label();
            this.valorGRRFTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.depositoLabel = new System.Windows.Forms.Label();
            this.depositoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.labelMesAnterior = new System.Windows.Forms.Label();
            this.remuneracaoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.dataPagamentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataAvisoPrevioTextBox = new WK.Windows.Forms.DataTextBox();
            this.labelDataPagamento = new System.Windows.Forms.Label();
            this.labelAvisoPrevio = new System.Windows.Forms.Label();
            this.dataDemissaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataAdmissaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.funcionarioTextBox = new WK.Radar.Windows.FuncionarioTextBox();
            this.labelDataDemissao = new System.Windows.Forms.Label();
            this.labelMotivoInterno = new System.Windows.Forms.Label();
            this.labelMotivo = new System.Windows.Forms.Label();
            this.labelDataAdmissao = new System.Windows.Forms.Label();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.treeTabControl = new WK.Windows.Forms.WKTabControl();
            this.dataTabPage = new System.Windows.Forms.TabPage();
            this.dataTreeView = new WK.Radar.Windows.RadarDataTreeView();
            this.empregadoTabPage = new System.Windows.Forms.TabPage();
            this.empregadoTreeView = new WK.Radar.Windows.FuncionarioTreeView();
            this.dataComplemTextBox = new WK.Windows.Forms.DataTextBox();
            this.dataComplLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.labelDataComplem = new System.Windows.Forms.Label();
            this.fgtsMesAnteriorCheckBox = new System.Windows.Forms.CheckBox();
            this.rescisaoComplementarButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.rescisaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.tipoMotivoComplementarComboBox = new WK.Radar.Windows.TipoMotivoComplementarComboBox();
            this.labelFuncionario = new System.Windows.Forms.Label();
            this.horizontalSplitter = new WK.Windows.Forms.WKSplitter();
            this.verticalSplitter = new WK.Windows.Forms.WKSplitter();
            this.simularButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.qtdDiasAvisoPrevioTextBox = new WK.Windows.Forms.WKTextBox();
            this.desconsiderarSaldoAvisoCheckBox = new System.Windows.Forms.CheckBox();
            this.considerarArt477CheckBox = new System.Windows.Forms.CheckBox();
            this.focusTextBox = new WK.Windows.Forms.WKTextBox();
            this.infAdicButton = new System.Windows.Forms.Button();
            this.qtdMesesGroupBox = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.reajusteColetivoTextBox = new WK.Windows.Forms.WKTextBox();
            this.gratificacoesTextBox = new WK.Windows.Forms.WKTextBox();
            this.bancoHorasTextBox = new WK.Windows.Forms.WKTextBox();
            this.treePanel = new System.Windows.Forms.Panel();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.funcionarioRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.motivoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataDemissaoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.periodosDataDemissaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataAvisoPrevioCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataPagamentoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataPagamentoMaiorDateValidator = new WK.Windows.Forms.Validators.DateValidator();
            this.saldoRescisaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.funcionarioCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.motivoComplemCompareValidator = new WK.Windows.Forms.Validators.CompareValidator();
            this.dataComplemRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataPagamentoRescComplementarCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.periodosDataComplemCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            this.saldoFinsRescisoriosGroupBox.SuspendLayout();
            this.treeTabControl.SuspendLayout();
            this.dataTabPage.SuspendLayout();
            this.empregadoTabPage.SuspendLayout();
            this.qtdMesesGroupBox.SuspendLayout();
            this.treePanel.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // exibirConfigurarListaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
            this.exibirConfigurarListaMenuItem.Index = 5;
            this.exibirConfigurarListaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirConfigurarListaPlaceHolderMenuItem});
            this.exibirConfigurarListaMenuItem.Text = "&Configurar Lista";
            this.exibirConfigurarListaMenuItem.Select += new System.EventHandler(this.exibirConfigurarListaMenuItem_Select);
            // 
            // exibirConfigurarListaPlaceHolderMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaPlaceHolderMenuItem, null);
            this.exibirConfigurarListaPlaceHolderMenuItem.Index = 0;
            this.exibirConfigurarListaPlaceHolderMenuItem.Text = "";
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.sep1ToolBarButton,
            this.composicaoToolBarButton});
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(820, 27);
            this.radarToolBar.TabIndex = 4;
            // 
            // sep1ToolBarButton
            // 
            this.radarCommandList.SetCommand(this.sep1ToolBarButton, null);
            this.sep1ToolBarButton.Name = "sep1ToolBarButton";
            this.sep1ToolBarButton.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // composicaoToolBarButton
            // 
            this.radarCommandList.SetCommand(this.composicaoToolBarButton, null);
            this.composicaoToolBarButton.Name = "composicaoToolBarButton";
            this.composicaoToolBarButton.ToolTipText = "Composição de Valores Rescisão";
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.importacaoCommand,
            this.exportacaoCommand,
            this.composicaoCommand});
            this.radarCommandList.Grid = this.wkGrid;
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // importacaoCommand
            // 
            this.importacaoCommand.Description = "Importar rescisões";
            this.importacaoCommand.ToolTipText = "Importação de rescisões";
            this.importacaoCommand.UpdateOnly = false;
            this.importacaoCommand.CommandExecute += new System.EventHandler(this.importacaoCommand_CommandExecute);
            // 
            // exportacaoCommand
            // 
            this.exportacaoCommand.Description = "Exportar rescisões";
            this.exportacaoCommand.ToolTipText = "Exportação de rescisões";
            this.exportacaoCommand.UpdateOnly = false;
            this.exportacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoCommand_CommandExecute);
            // 
            // composicaoCommand
            // 
            this.composicaoCommand.Description = null;
            this.composicaoCommand.UpdateOnly = false;
            this.composicaoCommand.CommandExecute += new System.EventHandler(this.composicaoCommand_CommandExecute);
            this.composicaoCommand.CommandUpdate += new WK.Windows.Forms.CommandUpdateEventHandler(this.composicaoCommand_CommandUpdate);
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.nomeGridColumn,
            this.admissaoGridColumn,
            this.demissaoGridColumn,
            this.pagamentoGridColumn,
            this.tipoRescisaoGridColumn,
            this.infAdicGridColumn,
            this.filialGridColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wkGrid.Location = new System.Drawing.Point(139, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(681, 79);
            this.wkGrid.TabIndex = 6;
            this.wkGrid.TabStop = false;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.OnLoadCellStyle);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.DefaultWidth = 50;
            this.codigoGridColumn.MappingName = null;
            this.codigoGridColumn.Text = "Código";
            // 
            // nomeGridColumn
            // 
            this.nomeGridColumn.DefaultWidth = 200;
            this.nomeGridColumn.MappingName = null;
            this.nomeGridColumn.Text = "Nome";
            // 
            // admissaoGridColumn
            // 
            this.admissaoGridColumn.DefaultWidth = 80;
            this.admissaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.admissaoGridColumn.MappingName = null;
            this.admissaoGridColumn.Text = "Admissão";
            // 
            // demissaoGridColumn
            // 
            this.demissaoGridColumn.DefaultWidth = 80;
            this.demissaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.demissaoGridColumn.MappingName = null;
            this.demissaoGridColumn.Text = "Demissão";
            // 
            // pagamentoGridColumn
            // 
            this.pagamentoGridColumn.DefaultWidth = 80;
            this.pagamentoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.pagamentoGridColumn.MappingName = null;
            this.pagamentoGridColumn.Text = "Pagamento";
            // 
            // tipoRescisaoGridColumn
            // 
            this.tipoRescisaoGridColumn.DefaultWidth = 110;
            this.tipoRescisaoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.tipoRescisaoGridColumn.MappingName = null;
            this.tipoRescisaoGridColumn.Text = "Tipo";
            // 
            // infAdicGridColumn
            // 
            this.infAdicGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.infAdicGridColumn.MappingName = null;
            this.infAdicGridColumn.Text = "Informações Adicionais";
            // 
            // filialGridColumn
            // 
            this.filialGridColumn.MappingName = null;
            this.filialGridColumn.Text = "Filial";
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 548);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(820, 22);
            this.radarStatusBar.TabIndex = 5;
            // 
            // arquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
            this.arquivoMenuItem.Index = 0;
            this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.separator1MenuItem,
            this.arquivoImprimirMenuItem,
            this.arquivoImportarMenuItem,
            this.arquivoExportarMenuItem,
            this.separator2MenuItem,
            this.arquivoSairMenuItem});
            this.arquivoMenuItem.Text = "&Arquivo";
            // 
            // arquivoAbrirEmpresaMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoAbrirEmpresaMenuItem, null);
            this.arquivoAbrirEmpresaMenuItem.Index = 0;
            this.arquivoAbrirEmpresaMenuItem.Text = "&Abrir Empresa...";
            // 
            // arquivoFecharEmpresaMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoFecharEmpresaMenuItem, null);
            this.arquivoFecharEmpresaMenuItem.Index = 1;
            this.arquivoFecharEmpresaMenuItem.Text = "&Fechar Empresa";
            // 
            // separator1MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator1MenuItem, null);
            this.separator1MenuItem.Index = 2;
            this.separator1MenuItem.Text = "-";
            // 
            // arquivoImprimirMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
            this.arquivoImprimirMenuItem.Index = 3;
            this.arquivoImprimirMenuItem.Text = "&Imprimir...";
            this.arquivoImprimirMenuItem.Visible = false;
            // 
            // arquivoImportarMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImportarMenuItem, this.importacaoCommand);
            this.arquivoImportarMenuItem.Index = 4;
            this.arquivoImportarMenuItem.Text = "&Importar...";
            // 
            // arquivoExportarMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoExportarMenuItem, this.exportacaoCommand);
            this.arquivoExportarMenuItem.Index = 5;
            this.arquivoExportarMenuItem.Text = "&Exportar...";
            // 
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 6;
            this.separator2MenuItem.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 7;
            this.arquivoSairMenuItem.Text = "&Sair";
            this.arquivoSairMenuItem.Click += new System.EventHandler(this.OnSair);
            // 
            // editarMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarMenuItem, null);
            this.editarMenuItem.Index = 1;
            this.editarMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.editarRecortarMenuItem,
            this.editarCopiarMenuItem,
            this.editarColarMenuItem,
            this.separator3MenuItem,
            this.editarIncluirMenuItem,
            this.editarExcluirMenuItem,
            this.editarLimparMenuItem});
            this.editarMenuItem.Text = "&Editar";
            // 
            // editarRecortarMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarRecortarMenuItem, null);
            this.editarRecortarMenuItem.Index = 0;
            this.editarRecortarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.editarRecortarMenuItem.Text = "&Recortar";
            // 
            // editarCopiarMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarCopiarMenuItem, null);
            this.editarCopiarMenuItem.Index = 1;
            this.editarCopiarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.editarCopiarMenuItem.Text = "&Copiar";
            // 
            // editarColarMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarColarMenuItem, null);
            this.editarColarMenuItem.Index = 2;
            this.editarColarMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.editarColarMenuItem.Text = "Co&lar";
            // 
            // separator3MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator3MenuItem, null);
            this.separator3MenuItem.Index = 3;
            this.separator3MenuItem.Text = "-";
            // 
            // editarIncluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarIncluirMenuItem, null);
            this.editarIncluirMenuItem.Index = 4;
            this.editarIncluirMenuItem.Text = "&Incluir";
            // 
            // editarExcluirMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarExcluirMenuItem, null);
            this.editarExcluirMenuItem.Index = 5;
            this.editarExcluirMenuItem.Text = "&Excluir";
            // 
            // editarLimparMenuItem
            // 
            this.radarCommandList.SetCommand(this.editarLimparMenuItem, null);
            this.editarLimparMenuItem.Index = 6;
            this.editarLimparMenuItem.Text = "&Limpar";
            // 
            // exibirMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirMenuItem, null);
            this.exibirMenuItem.Index = 2;
            this.exibirMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exibirBarraStatusMenuItem,
            this.separadorMenuItem4,
            this.exibirBarraFerramentasMenuItem,
            this.exibirAtualizarMenuItem,
            this.menuItem2,
            this.exibirFiltroMenuItem,
            this.exibirConfigurarListaMenuItem});
            this.exibirMenuItem.Text = "E&xibir";
            // 
            // exibirBarraStatusMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
            this.exibirBarraStatusMenuItem.Index = 0;
            this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
            // 
            // separadorMenuItem4
            // 
            this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
            this.separadorMenuItem4.Index = 1;
            this.separadorMenuItem4.Text = "-";
            // 
            // exibirBarraFerramentasMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
            this.exibirBarraFerramentasMenuItem.Index = 2;
            this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
            // 
            // exibirFiltroMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
            this.exibirFiltroMenuItem.Index = 6;
            this.exibirFiltroMenuItem.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.exibirFiltroMenuItem.Text = "F&iltro...";
            // 
            // exibirAtualizarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
            this.exibirAtualizarMenuItem.Index = 3;
            this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.exibirAtualizarMenuItem.Text = "&Atualizar";
            // 
            // menuItem2
            // 
            this.radarCommandList.SetCommand(this.menuItem2, null);
            this.menuItem2.Index = 4;
            this.menuItem2.Text = "-";
            // 
            // ajudaMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
            this.ajudaMenuItem.Index = 4;
            this.ajudaMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.ajudaAjudaRadarMenuItem,
            this.ajudaConteudoIndiceMenuItem,
            this.separator5MenuItem,
            this.ajudaSobreMenuItem});
            this.ajudaMenuItem.Text = "Aj&uda";
            // 
            // ajudaAjudaRadarMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaAjudaRadarMenuItem, null);
            this.ajudaAjudaRadarMenuItem.Index = 0;
            this.ajudaAjudaRadarMenuItem.Text = "&Ajuda do Radar";
            // 
            // ajudaConteudoIndiceMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaConteudoIndiceMenuItem, null);
            this.ajudaConteudoIndiceMenuItem.Index = 1;
            this.ajudaConteudoIndiceMenuItem.Text = "&Conteúdo e Índice";
            // 
            // separator5MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator5MenuItem, null);
            this.separator5MenuItem.Index = 2;
            this.separator5MenuItem.Text = "-";
            // 
            // ajudaSobreMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaSobreMenuItem, null);
            this.ajudaSobreMenuItem.Index = 3;
            this.ajudaSobreMenuItem.Text = "&Sobre";
            // 
            // cadastrosMenuItem
            // 
            this.radarCommandList.SetCommand(this.cadastrosMenuItem, null);
            this.cadastrosMenuItem.Index = 3;
            this.cadastrosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.rescisaoMenuItem,
            this.composicaoMenuItem});
            this.cadastrosMenuItem.Text = "&Cadastros";
            // 
            // rescisaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.rescisaoMenuItem, this.composicaoCommand);
            this.rescisaoMenuItem.Index = 0;
            this.rescisaoMenuItem.Text = "&Rescisão";
            // 
            // composicaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.composicaoMenuItem, this.composicaoCommand);
            this.composicaoMenuItem.Index = 1;
            this.composicaoMenuItem.Text = "&Composição de Valores Rescisão";
            // 
            // reposicaoVagaCheckBox
            // 
            this.reposicaoVagaCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.reposicaoVagaCheckBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.reposicaoVagaCheckBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.reposicaoVagaCheckBox, "ReposicaoVaga");
            this.radarCommandList.SetCommand(this.reposicaoVagaCheckBox, null);
            this.reposicaoVagaCheckBox.Location = new System.Drawing.Point(243, 187);
            this.reposicaoVagaCheckBox.Name = "reposicaoVagaCheckBox";
            this.reposicaoVagaCheckBox.Size = new System.Drawing.Size(125, 17);
            this.reposicaoVagaCheckBox.TabIndex = 28;
            this.reposicaoVagaCheckBox.Text = "Reposição de Vagas";
            this.reposicaoVagaCheckBox.UseVisualStyleBackColor = true;
            // 
            // pensaoAlimenticiaLabel
            // 
            this.pensaoAlimenticiaLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.pensaoAlimenticiaLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.pensaoAlimenticiaLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.pensaoAlimenticiaLabel, null);
            this.radarCommandList.SetCommand(this.pensaoAlimenticiaLabel, null);
            this.pensaoAlimenticiaLabel.Location = new System.Drawing.Point(12, 191);
            this.pensaoAlimenticiaLabel.Name = "pensaoAlimenticiaLabel";
            this.pensaoAlimenticiaLabel.Size = new System.Drawing.Size(102, 13);
            this.pensaoAlimenticiaLabel.TabIndex = 26;
            this.pensaoAlimenticiaLabel.Text = "Pensão Alim. FGTS:";
            // 
            // pensaoAlimenticiaTextBox
            // 
            this.formDataBinder.SetBindActions(this.pensaoAlimenticiaTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.pensaoAlimenticiaTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.pensaoAlimenticiaTextBox, "ValorPensaoAlimenticia");
            this.pensaoAlimenticiaTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.pensaoAlimenticiaTextBox, null);
            this.pensaoAlimenticiaTextBox.Location = new System.Drawing.Point(146, 184);
            this.pensaoAlimenticiaTextBox.MaximoInteiros = 14;
            this.pensaoAlimenticiaTextBox.Name = "pensaoAlimenticiaTextBox";
            this.pensaoAlimenticiaTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.NumerosComVirgula;
            this.pensaoAlimenticiaTextBox.PermiteValoresNegativos = true;
            this.pensaoAlimenticiaTextBox.Size = new System.Drawing.Size(88, 20);
            this.pensaoAlimenticiaTextBox.TabIndex = 27;
            this.pensaoAlimenticiaTextBox.Text = "0,00";
            this.pensaoAlimenticiaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPagamentoDescricao
            // 
            this.formDataBinder.SetBindActions(this.labelPagamentoDescricao, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelPagamentoDescricao, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelPagamentoDescricao, null);
            this.radarCommandList.SetCommand(this.labelPagamentoDescricao, null);
            this.labelPagamentoDescricao.Location = new System.Drawing.Point(243, 217);
            this.labelPagamentoDescricao.Name = "labelPagamentoDescricao";
            this.labelPagamentoDescricao.Size = new System.Drawing.Size(86, 13);
            this.labelPagamentoDescricao.TabIndex = 31;
            // 
            // labelDataDescricao
            // 
            this.formDataBinder.SetBindActions(this.labelDataDescricao, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelDataDescricao, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelDataDescricao, null);
            this.radarCommandList.SetCommand(this.labelDataDescricao, null);
            this.labelDataDescricao.Location = new System.Drawing.Point(243, 138);
            this.labelDataDescricao.Name = "labelDataDescricao";
            this.labelDataDescricao.Size = new System.Drawing.Size(125, 14);
            this.labelDataDescricao.TabIndex = 20;
            // 
            // motivoInternoRescisaoComboBox
            // 
            this.motivoInternoRescisaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.motivoInternoRescisaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.motivoInternoRescisaoComboBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.motivoInternoRescisaoComboBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.motivoInternoRescisaoComboBox, "MotivoInterno");
            this.radarCommandList.SetCommand(this.motivoInternoRescisaoComboBox, null);
            this.motivoInternoRescisaoComboBox.Location = new System.Drawing.Point(146, 104);
            this.motivoInternoRescisaoComboBox.Name = "motivoInternoRescisaoComboBox";
            this.motivoInternoRescisaoComboBox.Size = new System.Drawing.Size(504, 21);
            this.motivoInternoRescisaoComboBox.TabIndex = 14;
            // 
            // motivoRescisaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.motivoRescisaoTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.motivoRescisaoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.motivoRescisaoTextBox, "CodigoMotivo");
            this.radarCommandList.SetCommand(this.motivoRescisaoTextBox, null);
            this.motivoRescisaoTextBox.DescricaoLabel = this.labelMotivoDescricao;
            this.motivoRescisaoTextBox.FiltroMotivos = new ushort[0];
            this.motivoRescisaoTextBox.GeneroMasculino = true;
            this.motivoRescisaoTextBox.Location = new System.Drawing.Point(146, 78);
            this.motivoRescisaoTextBox.Name = "motivoRescisaoTextBox";
            this.motivoRescisaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.motivoRescisaoTextBox.SomenteIndenizacao = false;
            this.motivoRescisaoTextBox.TabIndex = 10;
            this.motivoRescisaoTextBox.RegistroChanged += new System.EventHandler(this.motivoRescisaoTextBox_RegistroChanged);
            this.motivoRescisaoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.motivoRescisaoTextBox_Validating);
            // 
            // labelMotivoDescricao
            // 
            this.labelMotivoDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.labelMotivoDescricao, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelMotivoDescricao, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelMotivoDescricao, null);
            this.radarCommandList.SetCommand(this.labelMotivoDescricao, null);
            this.labelMotivoDescricao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMotivoDescricao.Location = new System.Drawing.Point(239, 82);
            this.labelMotivoDescricao.Name = "labelMotivoDescricao";
            this.labelMotivoDescricao.Size = new System.Drawing.Size(428, 14);
            this.labelMotivoDescricao.TabIndex = 11;
            // 
            // labelNomeDescricao
            // 
            this.formDataBinder.SetBindActions(this.labelNomeDescricao, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelNomeDescricao, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelNomeDescricao, null);
            this.radarCommandList.SetCommand(this.labelNomeDescricao, null);
            this.labelNomeDescricao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelNomeDescricao.Location = new System.Drawing.Point(240, 33);
            this.labelNomeDescricao.Name = "labelNomeDescricao";
            this.labelNomeDescricao.Size = new System.Drawing.Size(215, 13);
            this.labelNomeDescricao.TabIndex = 3;
            // 
            // saldoFinsRescisoriosGroupBox
            // 
            this.formDataBinder.SetBindActions(this.saldoFinsRescisoriosGroupBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.saldoFinsRescisoriosGroupBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.saldoFinsRescisoriosGroupBox, null);
            this.radarCommandList.SetCommand(this.saldoFinsRescisoriosGroupBox, null);
            this.saldoFinsRescisoriosGroupBox.Controls.Add(this.valorAcumuladoLabel);
            this.saldoFinsRescisoriosGroupBox.Controls.Add(this.valorAcumuladoTextBox);
            this.saldoFinsRescisoriosGroupBox.Controls.Add(this.labelSaldoResc);
            this.saldoFinsRescisoriosGroupBox.Controls.Add(this.valorGRRFTextBox);
            this.saldoFinsRescisoriosGroupBox.Location = new System.Drawing.Point(15, 265);
            this.saldoFinsRescisoriosGroupBox.Name = "saldoFinsRescisoriosGroupBox";
            this.saldoFinsRescisoriosGroupBox.Size = new System.Drawing.Size(652, 55);
            this.saldoFinsRescisoriosGroupBox.TabIndex = 38;
            this.saldoFinsRescisoriosGroupBox.TabStop = false;
            this.saldoFinsRescisoriosGroupBox.Text = "Saldo para Fins Rescisórios";
            // 
            // valorAcumuladoLabel
            // 
            this.valorAcumuladoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.valorAcumuladoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.valorAcumuladoLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.valorAcumuladoLabel, null);
            this.radarCommandList.SetCommand(this.valorAcumuladoLabel, null);
            this.valorAcumuladoLabel.Location = new System.Drawing.Point(232, 28);
            this.valorAcumuladoLabel.Name = "valorAcumuladoLabel";
            this.valorAcumuladoLabel.Size = new System.Drawing.Size(90, 13);
            this.valorAcumuladoLabel.TabIndex = 2;
            this.valorAcumuladoLabel.Text = "Valor Acumulado:";
            // 
            // valorAcumuladoTextBox
            // 
            this.formDataBinder.SetBindActions(this.valorAcumuladoTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.valorAcumuladoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.valorAcumuladoTextBox, "FGTSSaldoRescisao");
            this.valorAcumuladoTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.valorAcumuladoTextBox, null);
            this.valorAcumuladoTextBox.Location = new System.Drawing.Point(350, 19);
            this.valorAcumuladoTextBox.MaximoInteiros = 14;
            this.valorAcumuladoTextBox.Name = "valorAcumuladoTextBox";
            this.valorAcumuladoTextBox.Size = new System.Drawing.Size(83, 20);
            this.valorAcumuladoTextBox.TabIndex = 3;
            this.valorAcumuladoTextBox.Text = "0,00";
            this.valorAcumuladoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelSaldoResc
            // 
            this.labelSaldoResc.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelSaldoResc, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelSaldoResc, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelSaldoResc, null);
            this.radarCommandList.SetCommand(this.labelSaldoResc, null);
            this.labelSaldoResc.Location = new System.Drawing.Point(6, 28);
            this.labelSaldoResc.Name = "labelSaldoResc";
            this.labelSaldoResc.Size = new System.Drawing.Size(91, 13);
            this.labelSaldoResc.TabIndex = 0;
            this.labelSaldoResc.Text = "Valor para GRRF:";
            // 
            // valorGRRFTextBox
            // 
            this.formDataBinder.SetBindActions(this.valorGRRFTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.valorGRRFTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.valorGRRFTextBox, "FGTSValorGRRF");
            this.valorGRRFTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.valorGRRFTextBox, null);
            this.valorGRRFTextBox.Location = new System.Drawing.Point(127, 19);
            this.valorGRRFTextBox.MaximoInteiros = 14;
            this.valorGRRFTextBox.Name = "valorGRRFTextBox";
            this.valorGRRFTextBox.Size = new System.Drawing.Size(88, 20);
            this.valorGRRFTextBox.TabIndex = 1;
            this.valorGRRFTextBox.Text = "0,00";
            this.valorGRRFTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // depositoLabel
            // 
            this.depositoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.depositoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.depositoLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.depositoLabel, null);
            this.radarCommandList.SetCommand(this.depositoLabel, null);
            this.depositoLabel.Location = new System.Drawing.Point(454, 245);
            this.depositoLabel.Name = "depositoLabel";
            this.depositoLabel.Size = new System.Drawing.Size(52, 13);
            this.depositoLabel.TabIndex = 36;
            this.depositoLabel.Text = "Depósito:";
            // 
            // depositoTextBox
            // 
            this.formDataBinder.SetBindActions(this.depositoTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.depositoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.depositoTextBox, "FGTSMesAnterior");
            this.depositoTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.depositoTextBox, null);
            this.depositoTextBox.Location = new System.Drawing.Point(569, 238);
            this.depositoTextBox.MaximoInteiros = 14;
            this.depositoTextBox.Name = "depositoTextBox";
            this.depositoTextBox.ReadOnly = true;
            this.depositoTextBox.Size = new System.Drawing.Size(83, 20);
            this.depositoTextBox.TabIndex = 37;
            this.depositoTextBox.TabStop = false;
            this.depositoTextBox.Text = "0,00";
            this.depositoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelMesAnterior
            // 
            this.labelMesAnterior.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelMesAnterior, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelMesAnterior, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelMesAnterior, null);
            this.radarCommandList.SetCommand(this.labelMesAnterior, null);
            this.labelMesAnterior.Location = new System.Drawing.Point(247, 245);
            this.labelMesAnterior.Name = "labelMesAnterior";
            this.labelMesAnterior.Size = new System.Drawing.Size(77, 13);
            this.labelMesAnterior.TabIndex = 34;
            this.labelMesAnterior.Text = "Remuneração:";
            // 
            // remuneracaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.remuneracaoTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.remuneracaoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.remuneracaoTextBox, "FGTSRemuneracao");
            this.remuneracaoTextBox.CasasDecimais = ((byte)(2));
            this.radarCommandList.SetCommand(this.remuneracaoTextBox, null);
            this.remuneracaoTextBox.Location = new System.Drawing.Point(365, 238);
            this.remuneracaoTextBox.MaximoInteiros = 14;
            this.remuneracaoTextBox.Name = "remuneracaoTextBox";
            this.remuneracaoTextBox.ReadOnly = true;
            this.remuneracaoTextBox.Size = new System.Drawing.Size(83, 20);
            this.remuneracaoTextBox.TabIndex = 35;
            this.remuneracaoTextBox.TabStop = false;
            this.remuneracaoTextBox.Text = "0,00";
            this.remuneracaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataPagamentoTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataPagamentoTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.dataPagamentoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.dataPagamentoTextBox, "DataPagamento");
            this.radarCommandList.SetCommand(this.dataPagamentoTextBox, null);
            this.dataPagamentoTextBox.DescricaoLabel = this.labelPagamentoDescricao;
            this.dataPagamentoTextBox.Location = new System.Drawing.Point(146, 210);
            this.dataPagamentoTextBox.Name = "dataPagamentoTextBox";
            this.dataPagamentoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataPagamentoTextBox.TabIndex = 30;
            this.dataPagamentoTextBox.Text = "00/00/0000";
            this.dataPagamentoTextBox.DataChanged += new System.EventHandler(this.dataPagamentoTextBox_DataChanged);
            this.dataPagamentoTextBox.Enter += new System.EventHandler(this.dataPagamentoTextBox_Enter);
            // 
            // dataAvisoPrevioTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataAvisoPrevioTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.dataAvisoPrevioTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.dataAvisoPrevioTextBox, "InicioAvisoPrevio");
            this.radarCommandList.SetCommand(this.dataAvisoPrevioTextBox, null);
            this.dataAvisoPrevioTextBox.Enabled = false;
            this.dataAvisoPrevioTextBox.Location = new System.Drawing.Point(146, 157);
            this.dataAvisoPrevioTextBox.Name = "dataAvisoPrevioTextBox";
            this.dataAvisoPrevioTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataAvisoPrevioTextBox.TabIndex = 22;
            this.dataAvisoPrevioTextBox.Text = "00/00/0000";
            this.dataAvisoPrevioTextBox.Validated += new System.EventHandler(this.dataAvisoPrevioTextBox_Validated);
            // 
            // labelDataPagamento
            // 
            this.labelDataPagamento.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelDataPagamento, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelDataPagamento, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelDataPagamento, null);
            this.radarCommandList.SetCommand(this.labelDataPagamento, null);
            this.labelDataPagamento.Location = new System.Drawing.Point(12, 217);
            this.labelDataPagamento.Name = "labelDataPagamento";
            this.labelDataPagamento.Size = new System.Drawing.Size(90, 13);
            this.labelDataPagamento.TabIndex = 29;
            this.labelDataPagamento.Text = "Data Pagamento:";
            // 
            // labelAvisoPrevio
            // 
            this.labelAvisoPrevio.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelAvisoPrevio, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelAvisoPrevio, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelAvisoPrevio, null);
            this.radarCommandList.SetCommand(this.labelAvisoPrevio, null);
            this.labelAvisoPrevio.Location = new System.Drawing.Point(12, 164);
            this.labelAvisoPrevio.Name = "labelAvisoPrevio";
            this.labelAvisoPrevio.Size = new System.Drawing.Size(95, 13);
            this.labelAvisoPrevio.TabIndex = 21;
            this.labelAvisoPrevio.Text = "Data Aviso Prévio:";
            // 
            // dataDemissaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataDemissaoTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.dataDemissaoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.dataDemissaoTextBox, "DataDemissao");
            this.radarCommandList.SetCommand(this.dataDemissaoTextBox, null);
            this.dataDemissaoTextBox.DescricaoLabel = this.labelDataDescricao;
            this.dataDemissaoTextBox.Location = new System.Drawing.Point(146, 131);
            this.dataDemissaoTextBox.Name = "dataDemissaoTextBox";
            this.dataDemissaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataDemissaoTextBox.TabIndex = 19;
            this.dataDemissaoTextBox.Text = "00/00/0000";
            this.dataDemissaoTextBox.TextChanged += new System.EventHandler(this.dataDemissaoTextBox_TextChanged);
            this.dataDemissaoTextBox.Validated += new System.EventHandler(this.dataDemissaoTextBox_Validated);
            // 
            // dataAdmissaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataAdmissaoTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.dataAdmissaoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.dataAdmissaoTextBox, "");
            this.radarCommandList.SetCommand(this.dataAdmissaoTextBox, null);
            this.dataAdmissaoTextBox.Location = new System.Drawing.Point(569, 26);
            this.dataAdmissaoTextBox.Name = "dataAdmissaoTextBox";
            this.dataAdmissaoTextBox.ReadOnly = true;
            this.dataAdmissaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataAdmissaoTextBox.TabIndex = 5;
            this.dataAdmissaoTextBox.TabStop = false;
            this.dataAdmissaoTextBox.Text = "00/00/0000";
            // 
            // funcionarioTextBox
            // 
            this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "IdFuncionario");
            this.radarCommandList.SetCommand(this.funcionarioTextBox, null);
            this.funcionarioTextBox.DescricaoLabel = this.labelNomeDescricao;
            this.funcionarioTextBox.ExibirDemitidos = true;
            this.funcionarioTextBox.FilialTextBox = null;
            this.funcionarioTextBox.GeneroMasculino = true;
            this.funcionarioTextBox.Location = new System.Drawing.Point(146, 26);
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.Size = new System.Drawing.Size(88, 20);
            this.funcionarioTextBox.TabIndex = 2;
            this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
            this.funcionarioTextBox.Validated += new System.EventHandler(this.funcionarioTextBox_Validated);
            // 
            // labelDataDemissao
            // 
            this.labelDataDemissao.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelDataDemissao, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelDataDemissao, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelDataDemissao, null);
            this.radarCommandList.SetCommand(this.labelDataDemissao, null);
            this.labelDataDemissao.Location = new System.Drawing.Point(12, 138);
            this.labelDataDemissao.Name = "labelDataDemissao";
            this.labelDataDemissao.Size = new System.Drawing.Size(82, 13);
            this.labelDataDemissao.TabIndex = 18;
            this.labelDataDemissao.Text = "Data Demissão:";
            // 
            // labelMotivoInterno
            // 
            this.labelMotivoInterno.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelMotivoInterno, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelMotivoInterno, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelMotivoInterno, null);
            this.radarCommandList.SetCommand(this.labelMotivoInterno, null);
            this.labelMotivoInterno.Location = new System.Drawing.Point(12, 112);
            this.labelMotivoInterno.Name = "labelMotivoInterno";
            this.labelMotivoInterno.Size = new System.Drawing.Size(78, 13);
            this.labelMotivoInterno.TabIndex = 12;
            this.labelMotivoInterno.Text = "Motivo Interno:";
            // 
            // labelMotivo
            // 
            this.labelMotivo.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelMotivo, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelMotivo, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelMotivo, null);
            this.radarCommandList.SetCommand(this.labelMotivo, null);
            this.labelMotivo.Location = new System.Drawing.Point(12, 85);
            this.labelMotivo.Name = "labelMotivo";
            this.labelMotivo.Size = new System.Drawing.Size(42, 13);
            this.labelMotivo.TabIndex = 9;
            this.labelMotivo.Text = "Motivo:";
            // 
            // labelDataAdmissao
            // 
            this.labelDataAdmissao.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelDataAdmissao, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelDataAdmissao, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelDataAdmissao, null);
            this.radarCommandList.SetCommand(this.labelDataAdmissao, null);
            this.labelDataAdmissao.Location = new System.Drawing.Point(454, 33);
            this.labelDataAdmissao.Name = "labelDataAdmissao";
            this.labelDataAdmissao.Size = new System.Drawing.Size(81, 13);
            this.labelDataAdmissao.TabIndex = 4;
            this.labelDataAdmissao.Text = "Data Admissão:";
            // 
            // acaoLabel
            // 
            this.acaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(12, 7);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(47, 13);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(517, 408);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 42;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(436, 408);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 41;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // treeTabControl
            // 
            this.treeTabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.formDataBinder.SetBindActions(this.treeTabControl, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.treeTabControl, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.treeTabControl, null);
            this.radarCommandList.SetCommand(this.treeTabControl, null);
            this.treeTabControl.Controls.Add(this.dataTabPage);
            this.treeTabControl.Controls.Add(this.empregadoTabPage);
            this.treeTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.treeTabControl.Location = new System.Drawing.Point(0, 0);
            this.treeTabControl.Name = "treeTabControl";
            this.treeTabControl.SelectedIndex = 0;
            this.treeTabControl.Size = new System.Drawing.Size(132, 517);
            this.treeTabControl.TabIndex = 0;
            // 
            // dataTabPage
            // 
            this.dataTabPage.Controls.Add(this.dataTreeView);
            this.dataTabPage.Location = new System.Drawing.Point(4, 4);
            this.dataTabPage.Name = "dataTabPage";
            this.dataTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dataTabPage.Size = new System.Drawing.Size(124, 491);
            this.dataTabPage.TabIndex = 0;
            this.dataTabPage.Text = "Data";
            this.dataTabPage.UseVisualStyleBackColor = true;
            // 
            // dataTreeView
            // 
            this.formDataBinder.SetBindActions(this.dataTreeView, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.dataTreeView, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.dataTreeView, null);
            this.radarCommandList.SetCommand(this.dataTreeView, null);
            this.dataTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataTreeView.HideSelection = false;
            this.dataTreeView.Location = new System.Drawing.Point(3, 3);
            this.dataTreeView.Name = "dataTreeView";
            this.dataTreeView.RootName = "Datas";
            this.dataTreeView.Size = new System.Drawing.Size(118, 485);
            this.dataTreeView.TabIndex = 0;
            this.dataTreeView.SelecionouAno += new WK.Windows.Forms.DataTreeViewAnoEventHandler(this.dataTreeView_SelecionouAno);
            this.dataTreeView.SelecionouMesAno += new WK.Windows.Forms.DataTreeViewMesAnoEventHandler(this.dataTreeView_SelecionouMesAno);
            this.dataTreeView.SelecionouData += new WK.Windows.Forms.DataTreeViewDataEventHandler(this.dataTreeView_SelecionouData);
            this.dataTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.dataTreeView_SelecionouElementoRaiz);
            // 
            // empregadoTabPage
            // 
            this.empregadoTabPage.Controls.Add(this.empregadoTreeView);
            this.empregadoTabPage.Location = new System.Drawing.Point(4, 4);
            this.empregadoTabPage.Name = "empregadoTabPage";
            this.empregadoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.empregadoTabPage.Size = new System.Drawing.Size(124, 491);
            this.empregadoTabPage.TabIndex = 1;
            this.empregadoTabPage.UseVisualStyleBackColor = true;
            // 
            // empregadoTreeView
            // 
            this.formDataBinder.SetBindActions(this.empregadoTreeView, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.empregadoTreeView, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.empregadoTreeView, null);
            this.radarCommandList.SetCommand(this.empregadoTreeView, null);
            this.empregadoTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.empregadoTreeView.ExibirCodigo = false;
            this.empregadoTreeView.ExibirNome = false;
            this.empregadoTreeView.HideSelection = false;
            this.empregadoTreeView.Location = new System.Drawing.Point(3, 3);
            this.empregadoTreeView.Name = "empregadoTreeView";
            this.empregadoTreeView.Ordenar = WK.Radar.Windows.TipoOrdenacaoTreeView.Nome;
            this.empregadoTreeView.Size = new System.Drawing.Size(118, 485);
            this.empregadoTreeView.TabIndex = 0;
            this.empregadoTreeView.SelecionouFuncionario += new WK.Radar.Windows.FuncionarioTreeViewEventHandler(this.empregadoTreeView_SelecionouFuncionario);
            this.empregadoTreeView.SelecionouElementoRaiz += new System.Windows.Forms.TreeViewEventHandler(this.empregadoTreeView_SelecionouElementoRaiz);
            // 
            // dataComplemTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataComplemTextBox, WK.Windows.Forms.DataBindActions.Read | WK.Windows.Forms.DataBindActions.Insert);
            this.formDataBinder.SetBindFormat(this.dataComplemTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.dataComplemTextBox, "DataComplemento");
            this.radarCommandList.SetCommand(this.dataComplemTextBox, null);
            this.dataComplemTextBox.DescricaoLabel = this.dataComplLabel;
            this.dataComplemTextBox.Enabled = false;
            this.dataComplemTextBox.Location = new System.Drawing.Point(569, 105);
            this.dataComplemTextBox.Name = "dataComplemTextBox";
            this.dataComplemTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataComplemTextBox.TabIndex = 16;
            this.dataComplemTextBox.Text = "00/00/0000";
            this.dataComplemTextBox.Visible = false;
            // 
            // dataComplLabel
            // 
            this.dataComplLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.dataComplLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.dataComplLabel, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.dataComplLabel, null);
            this.radarCommandList.SetCommand(this.dataComplLabel, null);
            this.dataComplLabel.Location = new System.Drawing.Point(663, 112);
            this.dataComplLabel.Name = "dataComplLabel";
            this.dataComplLabel.Size = new System.Drawing.Size(16, 13);
            this.dataComplLabel.TabIndex = 17;
            // 
            // labelDataComplem
            // 
            this.labelDataComplem.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelDataComplem, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelDataComplem, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelDataComplem, null);
            this.radarCommandList.SetCommand(this.labelDataComplem, null);
            this.labelDataComplem.Location = new System.Drawing.Point(446, 112);
            this.labelDataComplem.Name = "labelDataComplem";
            this.labelDataComplem.Size = new System.Drawing.Size(100, 13);
            this.labelDataComplem.TabIndex = 15;
            this.labelDataComplem.Text = "Data Complemento:";
            this.labelDataComplem.Visible = false;
            // 
            // fgtsMesAnteriorCheckBox
            // 
            this.fgtsMesAnteriorCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.fgtsMesAnteriorCheckBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.fgtsMesAnteriorCheckBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.fgtsMesAnteriorCheckBox, "ConsiderarFGTSMesAnterior");
            this.radarCommandList.SetCommand(this.fgtsMesAnteriorCheckBox, null);
            this.fgtsMesAnteriorCheckBox.Enabled = false;
            this.fgtsMesAnteriorCheckBox.Location = new System.Drawing.Point(15, 241);
            this.fgtsMesAnteriorCheckBox.Name = "fgtsMesAnteriorCheckBox";
            this.fgtsMesAnteriorCheckBox.Size = new System.Drawing.Size(116, 17);
            this.fgtsMesAnteriorCheckBox.TabIndex = 33;
            this.fgtsMesAnteriorCheckBox.Text = "FGTS Mês Anterior";
            this.fgtsMesAnteriorCheckBox.UseVisualStyleBackColor = true;
            this.fgtsMesAnteriorCheckBox.CheckedChanged += new System.EventHandler(this.fgtsMesAnteriorCheckBox_CheckedChanged);
            // 
            // rescisaoComplementarButton
            // 
            this.formDataBinder.SetBindActions(this.rescisaoComplementarButton, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.rescisaoComplementarButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.rescisaoComplementarButton, null);
            this.radarCommandList.SetCommand(this.rescisaoComplementarButton, null);
            this.rescisaoComplementarButton.Location = new System.Drawing.Point(240, 50);
            this.rescisaoComplementarButton.Name = "rescisaoComplementarButton";
            this.rescisaoComplementarButton.Size = new System.Drawing.Size(166, 23);
            this.rescisaoComplementarButton.TabIndex = 8;
            this.rescisaoComplementarButton.Text = "Rescisão Complementar";
            this.rescisaoComplementarButton.UseVisualStyleBackColor = true;
            this.rescisaoComplementarButton.Click += new System.EventHandler(this.rescisaoComplementarButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(12, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Tipo:";
            // 
            // rescisaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.rescisaoTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.rescisaoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.rescisaoTextBox, null);
            this.radarCommandList.SetCommand(this.rescisaoTextBox, null);
            this.rescisaoTextBox.Location = new System.Drawing.Point(146, 52);
            this.rescisaoTextBox.Name = "rescisaoTextBox";
            this.rescisaoTextBox.ReadOnly = true;
            this.rescisaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.rescisaoTextBox.TabIndex = 7;
            this.rescisaoTextBox.TabStop = false;
            this.rescisaoTextBox.Text = "Normal";
            // 
            // tipoMotivoComplementarComboBox
            // 
            this.tipoMotivoComplementarComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoMotivoComplementarComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoMotivoComplementarComboBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.tipoMotivoComplementarComboBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.tipoMotivoComplementarComboBox, "TipoMotivoComplementar");
            this.radarCommandList.SetCommand(this.tipoMotivoComplementarComboBox, null);
            this.tipoMotivoComplementarComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoMotivoComplementarComboBox.Enabled = false;
            this.tipoMotivoComplementarComboBox.Filtro = new string[] {
        "Complementos de 13º Salário"};
            this.tipoMotivoComplementarComboBox.FormattingEnabled = true;
            this.tipoMotivoComplementarComboBox.Location = new System.Drawing.Point(146, 104);
            this.tipoMotivoComplementarComboBox.MaxDropDownItems = 9;
            this.tipoMotivoComplementarComboBox.Name = "tipoMotivoComplementarComboBox";
            this.tipoMotivoComplementarComboBox.OcultarComplementos13Salario = true;
            this.tipoMotivoComplementarComboBox.Size = new System.Drawing.Size(236, 21);
            this.tipoMotivoComplementarComboBox.TabIndex = 13;
            this.tipoMotivoComplementarComboBox.TipoFolha = WK.Radar.Objetos.TipoFolha.Mensal;
            this.tipoMotivoComplementarComboBox.Visible = false;
            // 
            // labelFuncionario
            // 
            this.labelFuncionario.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelFuncionario, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelFuncionario, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.labelFuncionario, null);
            this.radarCommandList.SetCommand(this.labelFuncionario, null);
            this.labelFuncionario.Location = new System.Drawing.Point(12, 33);
            this.labelFuncionario.Name = "labelFuncionario";
            this.labelFuncionario.Size = new System.Drawing.Size(64, 13);
            this.labelFuncionario.TabIndex = 1;
            this.labelFuncionario.Text = "Empregado:";
            // 
            // horizontalSplitter
            // 
            this.formDataBinder.SetBindActions(this.horizontalSplitter, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.horizontalSplitter, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.horizontalSplitter, null);
            this.radarCommandList.SetCommand(this.horizontalSplitter, null);
            this.horizontalSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.horizontalSplitter.Location = new System.Drawing.Point(139, 106);
            this.horizontalSplitter.Name = "horizontalSplitter";
            this.horizontalSplitter.Size = new System.Drawing.Size(681, 3);
            this.horizontalSplitter.TabIndex = 7;
            this.horizontalSplitter.TabStop = false;
            // 
            // verticalSplitter
            // 
            this.formDataBinder.SetBindActions(this.verticalSplitter, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.verticalSplitter, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.verticalSplitter, null);
            this.radarCommandList.SetCommand(this.verticalSplitter, null);
            this.verticalSplitter.Location = new System.Drawing.Point(136, 27);
            this.verticalSplitter.Name = "verticalSplitter";
            this.verticalSplitter.Size = new System.Drawing.Size(3, 521);
            this.verticalSplitter.TabIndex = 8;
            this.verticalSplitter.TabStop = false;
            // 
            // simularButton
            // 
            this.simularButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.simularButton, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.simularButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.simularButton, null);
            this.radarCommandList.SetCommand(this.simularButton, null);
            this.simularButton.Location = new System.Drawing.Point(598, 408);
            this.simularButton.Name = "simularButton";
            this.simularButton.Size = new System.Drawing.Size(75, 23);
            this.simularButton.TabIndex = 43;
            this.simularButton.Text = "&Simular";
            this.simularButton.Click += new System.EventHandler(this.simularButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.radarCommandList.SetCommand(this.label1, null);
            this.label1.Location = new System.Drawing.Point(241, 164);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Dias Indenizado/Reavido:";
            // 
            // qtdDiasAvisoPrevioTextBox
            // 
            this.formDataBinder.SetBindActions(this.qtdDiasAvisoPrevioTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.qtdDiasAvisoPrevioTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.qtdDiasAvisoPrevioTextBox, null);
            this.radarCommandList.SetCommand(this.qtdDiasAvisoPrevioTextBox, null);
            this.qtdDiasAvisoPrevioTextBox.Location = new System.Drawing.Point(406, 157);
            this.qtdDiasAvisoPrevioTextBox.MaxLength = 3;
            this.qtdDiasAvisoPrevioTextBox.Name = "qtdDiasAvisoPrevioTextBox";
            this.qtdDiasAvisoPrevioTextBox.Numerico = true;
            this.qtdDiasAvisoPrevioTextBox.Size = new System.Drawing.Size(54, 20);
            this.qtdDiasAvisoPrevioTextBox.TabIndex = 24;
            this.qtdDiasAvisoPrevioTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.qtdDiasAvisoPrevioTextBox.Validated += new System.EventHandler(this.qtdDiasAvisoPrevioTextBox_Validated);
            // 
            // desconsiderarSaldoAvisoCheckBox
            // 
            this.desconsiderarSaldoAvisoCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.desconsiderarSaldoAvisoCheckBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.desconsiderarSaldoAvisoCheckBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.desconsiderarSaldoAvisoCheckBox, "DesconsiderarSaldoAviso");
            this.radarCommandList.SetCommand(this.desconsiderarSaldoAvisoCheckBox, null);
            this.desconsiderarSaldoAvisoCheckBox.Enabled = false;
            this.desconsiderarSaldoAvisoCheckBox.Location = new System.Drawing.Point(469, 160);
            this.desconsiderarSaldoAvisoCheckBox.Name = "desconsiderarSaldoAvisoCheckBox";
            this.desconsiderarSaldoAvisoCheckBox.Size = new System.Drawing.Size(168, 17);
            this.desconsiderarSaldoAvisoCheckBox.TabIndex = 25;
            this.desconsiderarSaldoAvisoCheckBox.Text = "Desconsiderar Saldo de Aviso";
            this.desconsiderarSaldoAvisoCheckBox.UseVisualStyleBackColor = true;
            this.desconsiderarSaldoAvisoCheckBox.CheckedChanged += new System.EventHandler(this.desconsiderarSaldoAvisoCheckBox_CheckedChanged);
            // 
            // considerarArt477CheckBox
            // 
            this.considerarArt477CheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.considerarArt477CheckBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.considerarArt477CheckBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.considerarArt477CheckBox, "ConsiderarPagtoArt477");
            this.radarCommandList.SetCommand(this.considerarArt477CheckBox, null);
            this.considerarArt477CheckBox.Enabled = false;
            this.considerarArt477CheckBox.Location = new System.Drawing.Point(335, 213);
            this.considerarArt477CheckBox.Name = "considerarArt477CheckBox";
            this.considerarArt477CheckBox.Size = new System.Drawing.Size(225, 17);
            this.considerarArt477CheckBox.TabIndex = 32;
            this.considerarArt477CheckBox.Text = "Considerar pagamento do Art 477, da CLT";
            this.considerarArt477CheckBox.UseVisualStyleBackColor = true;
            // 
            // focusTextBox
            // 
            this.formDataBinder.SetBindActions(this.focusTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.focusTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.focusTextBox, null);
            this.radarCommandList.SetCommand(this.focusTextBox, null);
            this.focusTextBox.Location = new System.Drawing.Point(122, 210);
            this.focusTextBox.Name = "focusTextBox";
            this.focusTextBox.Size = new System.Drawing.Size(0, 20);
            this.focusTextBox.TabIndex = 15;
            this.focusTextBox.Text = "00/00/0000";
            this.focusTextBox.Enter += new System.EventHandler(this.focusTextBox_Enter);
            // 
            // infAdicButton
            // 
            this.formDataBinder.SetBindActions(this.infAdicButton, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.infAdicButton, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.infAdicButton, null);
            this.radarCommandList.SetCommand(this.infAdicButton, null);
            this.infAdicButton.Location = new System.Drawing.Point(15, 379);
            this.infAdicButton.Name = "infAdicButton";
            this.infAdicButton.Size = new System.Drawing.Size(166, 23);
            this.infAdicButton.TabIndex = 40;
            this.infAdicButton.Text = "Informações adicionais";
            this.infAdicButton.Click += new System.EventHandler(this.infAdicButton_Click);
            // 
            // qtdMesesGroupBox
            // 
            this.formDataBinder.SetBindActions(this.qtdMesesGroupBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.qtdMesesGroupBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.qtdMesesGroupBox, null);
            this.radarCommandList.SetCommand(this.qtdMesesGroupBox, null);
            this.qtdMesesGroupBox.Controls.Add(this.label5);
            this.qtdMesesGroupBox.Controls.Add(this.label4);
            this.qtdMesesGroupBox.Controls.Add(this.label3);
            this.qtdMesesGroupBox.Controls.Add(this.reajusteColetivoTextBox);
            this.qtdMesesGroupBox.Controls.Add(this.gratificacoesTextBox);
            this.qtdMesesGroupBox.Controls.Add(this.bancoHorasTextBox);
            this.qtdMesesGroupBox.Location = new System.Drawing.Point(15, 326);
            this.qtdMesesGroupBox.Name = "qtdMesesGroupBox";
            this.qtdMesesGroupBox.Size = new System.Drawing.Size(653, 47);
            this.qtdMesesGroupBox.TabIndex = 39;
            this.qtdMesesGroupBox.TabStop = false;
            this.qtdMesesGroupBox.Text = "Quantidade Meses";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(421, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Reajuste Coletivo:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.Location = new System.Drawing.Point(232, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Gratificações:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(7, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Banco de Horas:";
            // 
            // reajusteColetivoTextBox
            // 
            this.formDataBinder.SetBindActions(this.reajusteColetivoTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.reajusteColetivoTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.reajusteColetivoTextBox, "QtdMesesReajusteColetivo");
            this.radarCommandList.SetCommand(this.reajusteColetivoTextBox, null);
            this.reajusteColetivoTextBox.Location = new System.Drawing.Point(539, 17);
            this.reajusteColetivoTextBox.Name = "reajusteColetivoTextBox";
            this.reajusteColetivoTextBox.Numerico = true;
            this.reajusteColetivoTextBox.Size = new System.Drawing.Size(100, 20);
            this.reajusteColetivoTextBox.TabIndex = 5;
            this.reajusteColetivoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gratificacoesTextBox
            // 
            this.formDataBinder.SetBindActions(this.gratificacoesTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.gratificacoesTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.gratificacoesTextBox, "QtdMesesGratificacoes");
            this.radarCommandList.SetCommand(this.gratificacoesTextBox, null);
            this.gratificacoesTextBox.Location = new System.Drawing.Point(321, 17);
            this.gratificacoesTextBox.Name = "gratificacoesTextBox";
            this.gratificacoesTextBox.Numerico = true;
            this.gratificacoesTextBox.Size = new System.Drawing.Size(94, 20);
            this.gratificacoesTextBox.TabIndex = 3;
            this.gratificacoesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // bancoHorasTextBox
            // 
            this.formDataBinder.SetBindActions(this.bancoHorasTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.bancoHorasTextBox, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this.bancoHorasTextBox, "QtdMesesBancoHoras");
            this.radarCommandList.SetCommand(this.bancoHorasTextBox, null);
            this.bancoHorasTextBox.Location = new System.Drawing.Point(127, 17);
            this.bancoHorasTextBox.Name = "bancoHorasTextBox";
            this.bancoHorasTextBox.Numerico = true;
            this.bancoHorasTextBox.Size = new System.Drawing.Size(88, 20);
            this.bancoHorasTextBox.TabIndex = 1;
            this.bancoHorasTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // treePanel
            // 
            this.treePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.treePanel.Controls.Add(this.treeTabControl);
            this.treePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.treePanel.Location = new System.Drawing.Point(0, 27);
            this.treePanel.Name = "treePanel";
            this.treePanel.Size = new System.Drawing.Size(136, 521);
            this.treePanel.TabIndex = 3;
            // 
            // mainMenu
            //
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.cadastrosMenuItem,
            this.ajudaMenuItem});
            //
            // formValidator
            //
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.funcionarioRequiredFieldValidator,
            this.motivoRequiredFieldValidator,
            this.dataDemissaoRequiredFieldValidator,
            this.periodosDataDemissaoCustomValidator,
            this.dataAvisoPrevioCustomValidator,
            this.dataPagamentoRequiredFieldValidator,
            this.dataPagamentoMaiorDateValidator,
            this.saldoRescisaoCustomValidator,
            this.funcionarioCustomValidator,
            this.motivoComplemCompareValidator,
            this.dataComplemRequiredFieldValidator,
            this.dataPagamentoRescComplementarCustomValidator,
            this.periodosDataComplemCustomValidator});
            // 
            // funcionarioRequiredFieldValidator
            // 
            this.funcionarioRequiredFieldValidator.ControlToValidate = this.funcionarioTextBox;
            this.funcionarioRequiredFieldValidator.CustomMessage = false;
            this.funcionarioRequiredFieldValidator.Enabled = true;
            this.funcionarioRequiredFieldValidator.ErrorMessage = null;
            // 
            // motivoRequiredFieldValidator
            // 
            this.motivoRequiredFieldValidator.ControlToValidate = this.motivoRescisaoTextBox;
            this.motivoRequiredFieldValidator.CustomMessage = false;
            this.motivoRequiredFieldValidator.Enabled = true;
            this.motivoRequiredFieldValidator.ErrorMessage = "O motivo deve ser informado.";
            // 
            // dataDemissaoRequiredFieldValidator
            // 
            this.dataDemissaoRequiredFieldValidator.ControlToValidate = this.dataDemissaoTextBox;
            this.dataDemissaoRequiredFieldValidator.CustomMessage = false;
            this.dataDemissaoRequiredFieldValidator.Enabled = true;
            this.dataDemissaoRequiredFieldValidator.ErrorMessage = "A data de demissão deve ser informada.";
            // 
            // periodosDataDemissaoCustomValidator
            // 
            this.periodosDataDemissaoCustomValidator.ControlToValidate = this.dataDemissaoTextBox;
            this.periodosDataDemissaoCustomValidator.CustomMessage = false;
            this.periodosDataDemissaoCustomValidator.Enabled = true;
            this.periodosDataDemissaoCustomValidator.ErrorMessage = null;
            this.periodosDataDemissaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodosDataDemissaoCustomValidator_CustomValidation);
            // 
            // dataAvisoPrevioCustomValidator
            // 
            this.dataAvisoPrevioCustomValidator.ControlToValidate = this.dataAvisoPrevioTextBox;
            this.dataAvisoPrevioCustomValidator.CustomMessage = false;
            this.dataAvisoPrevioCustomValidator.Enabled = true;
            this.dataAvisoPrevioCustomValidator.ErrorMessage = "Campo \"Data Aviso Prévio\" deve ser informado.";
            this.dataAvisoPrevioCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataAvisoPrevioCustomValidator_CustomValidation);
            // 
            // dataPagamentoRequiredFieldValidator
            // 
            this.dataPagamentoRequiredFieldValidator.ControlToValidate = this.dataPagamentoTextBox;
            this.dataPagamentoRequiredFieldValidator.CustomMessage = false;
            this.dataPagamentoRequiredFieldValidator.Enabled = true;
            this.dataPagamentoRequiredFieldValidator.ErrorMessage = "A data do pagamento deve ser informada.";
            // 
            // dataPagamentoMaiorDateValidator
            // 
            this.dataPagamentoMaiorDateValidator.CompareDate = new System.DateTime(0L);
            this.dataPagamentoMaiorDateValidator.ControlToCompare = this.dataAdmissaoTextBox;
            this.dataPagamentoMaiorDateValidator.ControlToValidate = this.dataPagamentoTextBox;
            this.dataPagamentoMaiorDateValidator.CustomMessage = false;
            this.dataPagamentoMaiorDateValidator.Enabled = true;
            this.dataPagamentoMaiorDateValidator.ErrorMessage = "A data do pagamento não pode ser menor que a data de admissão";
            this.dataPagamentoMaiorDateValidator.TipoComparacao = WK.TipoComparacao.DataMaiorOuIgual;
            // 
            // saldoRescisaoCustomValidator
            // 
            this.saldoRescisaoCustomValidator.ControlToValidate = this.valorAcumuladoTextBox;
            this.saldoRescisaoCustomValidator.CustomMessage = false;
            this.saldoRescisaoCustomValidator.Enabled = true;
            this.saldoRescisaoCustomValidator.ErrorMessage = "O saldo FGTS para fins rescisórios deve ser informado.";
            this.saldoRescisaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.saldoRescisaoCustomValidator_CustomValidation);
            // 
            // funcionarioCustomValidator
            // 
            this.funcionarioCustomValidator.ControlToValidate = this.funcionarioTextBox;
            this.funcionarioCustomValidator.CustomMessage = false;
            this.funcionarioCustomValidator.Enabled = true;
            this.funcionarioCustomValidator.ErrorMessage = "Não é possível calcular a rescisão para empregados transferidos.";
            this.funcionarioCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.funcionarioCustomValidator_CustomValidation);
            // 
            // motivoComplemCompareValidator
            // 
            this.motivoComplemCompareValidator.ControlToValidate = this.tipoMotivoComplementarComboBox;
            this.motivoComplemCompareValidator.CustomMessage = false;
            this.motivoComplemCompareValidator.Enabled = false;
            this.motivoComplemCompareValidator.ErrorMessage = "O tipo do motivo da rescisão complementar deve ser informado.";
            this.motivoComplemCompareValidator.ValorComparacao = "(Nenhum)";
            // 
            // dataComplemRequiredFieldValidator
            // 
            this.dataComplemRequiredFieldValidator.ControlToValidate = this.dataComplemTextBox;
            this.dataComplemRequiredFieldValidator.CustomMessage = false;
            this.dataComplemRequiredFieldValidator.Enabled = false;
            this.dataComplemRequiredFieldValidator.ErrorMessage = "A data de complemento deve ser informada.";
            // 
            // dataPagamentoRescComplementarCustomValidator
            // 
            this.dataPagamentoRescComplementarCustomValidator.ControlToValidate = this.dataPagamentoTextBox;
            this.dataPagamentoRescComplementarCustomValidator.CustomMessage = false;
            this.dataPagamentoRescComplementarCustomValidator.Enabled = true;
            this.dataPagamentoRescComplementarCustomValidator.ErrorMessage = null;
            this.dataPagamentoRescComplementarCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataPagamentoRescComplementarCustomValidator_CustomValidation);
            // 
            // periodosDataComplemCustomValidator
            // 
            this.periodosDataComplemCustomValidator.ControlToValidate = this.dataComplemTextBox;
            this.periodosDataComplemCustomValidator.CustomMessage = false;
            this.periodosDataComplemCustomValidator.Enabled = true;
            this.periodosDataComplemCustomValidator.ErrorMessage = null;
            this.periodosDataComplemCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.periodosDataComplemCustomValidator_CustomValidation);
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.qtdMesesGroupBox);
            this.dataPanel.Controls.Add(this.infAdicButton);
            this.dataPanel.Controls.Add(this.considerarArt477CheckBox);
            this.dataPanel.Controls.Add(this.desconsiderarSaldoAvisoCheckBox);
            this.dataPanel.Controls.Add(this.qtdDiasAvisoPrevioTextBox);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.simularButton);
            this.dataPanel.Controls.Add(this.dataComplLabel);
            this.dataPanel.Controls.Add(this.labelFuncionario);
            this.dataPanel.Controls.Add(this.tipoMotivoComplementarComboBox);
            this.dataPanel.Controls.Add(this.rescisaoTextBox);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Controls.Add(this.funcionarioTextBox);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.motivoRescisaoTextBox);
            this.dataPanel.Controls.Add(this.rescisaoComplementarButton);
            this.dataPanel.Controls.Add(this.labelDataAdmissao);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Controls.Add(this.labelMotivo);
            this.dataPanel.Controls.Add(this.labelMotivoDescricao);
            this.dataPanel.Controls.Add(this.labelMotivoInterno);
            this.dataPanel.Controls.Add(this.labelDataDemissao);
            this.dataPanel.Controls.Add(this.depositoLabel);
            this.dataPanel.Controls.Add(this.dataAdmissaoTextBox);
            this.dataPanel.Controls.Add(this.fgtsMesAnteriorCheckBox);
            this.dataPanel.Controls.Add(this.dataDemissaoTextBox);
            this.dataPanel.Controls.Add(this.depositoTextBox);
            this.dataPanel.Controls.Add(this.labelAvisoPrevio);
            this.dataPanel.Controls.Add(this.saldoFinsRescisoriosGroupBox);
            this.dataPanel.Controls.Add(this.remuneracaoTextBox);
            this.dataPanel.Controls.Add(this.labelDataPagamento);
            this.dataPanel.Controls.Add(this.labelMesAnterior);
            this.dataPanel.Controls.Add(this.dataAvisoPrevioTextBox);
            this.dataPanel.Controls.Add(this.labelDataComplem);
            this.dataPanel.Controls.Add(this.dataComplemTextBox);
            this.dataPanel.Controls.Add(this.dataPagamentoTextBox);
            this.dataPanel.Controls.Add(this.reposicaoVagaCheckBox);
            this.dataPanel.Controls.Add(this.pensaoAlimenticiaLabel);
            this.dataPanel.Controls.Add(this.labelNomeDescricao);
            this.dataPanel.Controls.Add(this.pensaoAlimenticiaTextBox);
            this.dataPanel.Controls.Add(this.motivoInternoRescisaoComboBox);
            this.dataPanel.Controls.Add(this.labelDataDescricao);
            this.dataPanel.Controls.Add(this.labelPagamentoDescricao);
            this.dataPanel.Controls.Add(this.focusTextBox);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataPanel.Location = new System.Drawing.Point(139, 109);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(681, 439);
            this.dataPanel.TabIndex = 0;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            // 
            // MainForm
            // 
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Text);
            this.formDataBinder.SetBindProperty(this, null);
            this.ClientSize = new System.Drawing.Size(820, 570);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.horizontalSplitter);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.verticalSplitter);
            this.Controls.Add(this.treePanel);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.DataControlsParent = this.dataPanel;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(787, 594);
            this.Name = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            this.saldoFinsRescisoriosGroupBox.ResumeLayout(false);
            this.saldoFinsRescisoriosGroupBox.PerformLayout();
            this.treeTabControl.ResumeLayout(false);
            this.dataTabPage.ResumeLayout(false);
            this.empregadoTabPage.ResumeLayout(false);
            this.qtdMesesGroupBox.ResumeLayout(false);
            this.qtdMesesGroupBox.PerformLayout();
            this.treePanel.ResumeLayout(false);
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion
	}
	#endregion << MAIN FORM >>

}
