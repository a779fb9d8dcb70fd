using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Windows.FuncionarioUserControl;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace FPTerc
{
    /// <summary>
    /// Classe principal.
    /// </summary>
    public partial class MainForm : RadarDataForm
    {
        /// <summary>
        /// Inicializacao de componentes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.codigoColumn = new WK.Windows.Forms.WKGridColumn();
            this.classificacaoColumn = new WK.Windows.Forms.WKGridColumn();
            this.nomeColumn = new WK.Windows.Forms.WKGridColumn();
            this.exibirConfigurarListaMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirConfigurarListaPlaceHolderMenuItem = new System.Windows.Forms.MenuItem();
            this.horzSplitter = new WK.Windows.Forms.WKSplitter();
            this.vertSplitter = new WK.Windows.Forms.WKSplitter();
            this.radarToolBar = new WK.Radar.Windows.RadarToolBar();
            this.radarCommandList = new WK.Radar.Windows.RadarCommandList(this.components);
            this.importacaoIndividualCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoIndividualCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoGrupoCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoGrupoCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoTransporteCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoTransporteCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoAlimentacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoAlimentacaoCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoPlanoSaudeCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoPlanoSaudeCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoSeguroCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoSeguroCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoGeralCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoGeralCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoCooperativaTrabalhoCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoCooperativaTrabalhoCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoInfoEstagioCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoInfoEstagioCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoCooperativaTrabalhoMedicoCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoCooperativaTrabalhoMedicoCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoProdutorRuralCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoProdutorRuralCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoCooperativaTrabalhoOdontologicaCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoCooperativaTrabalhoOdontologicaCommand = new WK.Windows.Forms.Command(this.components);
            this.exportacaoRecursoPatrocinioCommand = new WK.Windows.Forms.Command(this.components);
            this.importacaoRecursoPatrocinioCommand = new WK.Windows.Forms.Command(this.components);
            this.radarStatusBar = new WK.Radar.Windows.RadarStatusBar();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.arquivoMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoAbrirEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoFecharEmpresaMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.propriedadesMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.importacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoGrupoMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoIndividualMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoTransporteMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoAlimentacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoPlanoSaudeMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoSeguroMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoGeralMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoCooperativaTrabalhoMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoCooperativaTrabalhoMedixoMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoCooperativaTrabalhoOdontologicaMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoProdutorRuralMenuItem = new System.Windows.Forms.MenuItem();
            this.infoEstagioImpMenuItem = new System.Windows.Forms.MenuItem();
            this.importacaoRecursoPatrocinioMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoGrupoMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoIndividualMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoTransporteMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoAlimentacaoMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoPlanoSaudeMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoSeguroMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoGeralMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoCooperativaTrabalhoMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoCooperativaTrabalhoMedico = new System.Windows.Forms.MenuItem();
            this.exportacaoCooperativaTrabalhoOdontologicaMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoProdutorRualMenuItem = new System.Windows.Forms.MenuItem();
            this.infoEstagioExpMenuItem = new System.Windows.Forms.MenuItem();
            this.exportacaoRecursoPatrocinioMenuItem = new System.Windows.Forms.MenuItem();
            this.separator1MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoImprimirMenuItem = new System.Windows.Forms.MenuItem();
            this.separator2MenuItem = new System.Windows.Forms.MenuItem();
            this.arquivoSairMenuItem = new System.Windows.Forms.MenuItem();
            this.editarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarRecortarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarCopiarMenuItem = new System.Windows.Forms.MenuItem();
            this.editarColarMenuItem = new System.Windows.Forms.MenuItem();
            this.separator3MenuItem = new System.Windows.Forms.MenuItem();
            this.editarIncluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarExcluirMenuItem = new System.Windows.Forms.MenuItem();
            this.editarLimparMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraFerramentasMenuItem = new System.Windows.Forms.MenuItem();
            this.exibirBarraStatusMenuItem = new System.Windows.Forms.MenuItem();
            this.separadorMenuItem4 = new System.Windows.Forms.MenuItem();
            this.exibirAtualizarMenuItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.exibirFiltroMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaAjudaRadarMenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaConteudoIndiceMenuItem = new System.Windows.Forms.MenuItem();
            this.separator5MenuItem = new System.Windows.Forms.MenuItem();
            this.ajudaSobreMenuItem = new System.Windows.Forms.MenuItem();
            this.codigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.novoCodigoTextBox = new WK.Windows.Forms.WKTextBox();
            this.nomeTextBox = new WK.Windows.Forms.WKTextBox();
            this.terceiroRadioButton = new System.Windows.Forms.RadioButton();
            this.grupoRadioButton = new System.Windows.Forms.RadioButton();
            this.codigoLabel = new System.Windows.Forms.Label();
            this.novoCodigoLabel = new System.Windows.Forms.Label();
            this.tipoLabel = new System.Windows.Forms.Label();
            this.classificacaoTextBox = new WK.Windows.Forms.ClassificacaoTextBox();
            this.classificacaoLabel = new System.Windows.Forms.Label();
            this.nomeLabel = new System.Windows.Forms.Label();
            this.tabControl = new WK.Windows.Forms.WKTabControl();
            this.principalTabPage = new System.Windows.Forms.TabPage();
            this.retencaoIRPanel = new System.Windows.Forms.Panel();
            this.descricaoRetencaoIRLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.retencaoIRTextBox = new WK.Radar.Folha.Windows.RetencaoIRRFTextBox();
            this.prestadoresPanel = new System.Windows.Forms.Panel();
            this.prestadorPanel = new System.Windows.Forms.Panel();
            this.contatoLabel = new System.Windows.Forms.Label();
            this.contatoTextBox = new WK.Windows.Forms.WKTextBox();
            this.fpasTextBox = new WK.Radar.Windows.FPASTextBox();
            this.descricaoFpasLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.fpasLabel = new System.Windows.Forms.Label();
            this.emailContatoTextBox = new WK.Windows.Forms.WKTextBox();
            this.emailLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pagamentoTextBox = new WK.Radar.Windows.PagamentoGPSTextBox();
            this.pagamentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.terceiroPanel = new System.Windows.Forms.Panel();
            this.CEIDataTextBox = new WK.Windows.Forms.DataTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.foneRamalLabel = new System.Windows.Forms.Label();
            this.foneRamalTextBox = new WK.Windows.Forms.WKTextBox();
            this.faxRamalLabel = new System.Windows.Forms.Label();
            this.faxRamalTextBox = new WK.Windows.Forms.WKTextBox();
            this.tipoLogradouroComboBox = new WK.Windows.Forms.BaseEnumComboBox();
            this.emailTerceiroTextBox = new WK.Windows.Forms.WKTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.municipioLabel = new System.Windows.Forms.Label();
            this.ric_dataExpedicaoTextBox = new WK.Windows.Forms.DataTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.ric_municipioTextBox = new WK.Radar.Windows.MunicipioTextBox();
            this.ric_ufComboBox = new WK.Radar.Windows.EstadosComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ric_orgaoEmissorTextBox = new WK.Windows.Forms.WKTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ric_numeroTextBox = new WK.Windows.Forms.WKTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.rg_ufComboBox = new WK.Radar.Windows.EstadosComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.rg_emissaoDataTextBox = new WK.Windows.Forms.DataTextBox();
            this.rg_orgaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.rgTextBox = new WK.Windows.Forms.WKTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.nascimentoDataTextBox = new WK.Windows.Forms.DataTextBox();
            this.inscricaoMascaraTextBox = new WK.Radar.Windows.MascaraTextBox();
            this.descricaoContaLabel = new System.Windows.Forms.Label();
            this.faxFoneTextBox = new WK.Windows.Forms.WKTextBox();
            this.faxDDDTextBox = new WK.Windows.Forms.WKTextBox();
            this.foneFoneTextBox = new WK.Windows.Forms.WKTextBox();
            this.foneDDDTextBox = new WK.Windows.Forms.WKTextBox();
            this.contaTextBox = new WK.Radar.Windows.PlanoContabilTextBox();
            this.cidadeTextBox = new WK.Radar.Windows.MunicipioTextBox();
            this.descricaoCidadeLabel = new System.Windows.Forms.Label();
            this.contaLabel = new System.Windows.Forms.Label();
            this.telefoneLabel = new System.Windows.Forms.Label();
            this.faxLabel = new System.Windows.Forms.Label();
            this.cepTextBox = new WK.Radar.Windows.MascaraTextBox();
            this.cepLabel = new System.Windows.Forms.Label();
            this.cidadeLabel = new System.Windows.Forms.Label();
            this.bairroLabel = new System.Windows.Forms.Label();
            this.bairroTextBox = new WK.Windows.Forms.WKTextBox();
            this.complementoTextBox = new WK.Windows.Forms.WKTextBox();
            this.enderecoLabel = new System.Windows.Forms.Label();
            this.enderecoTextBox = new WK.Windows.Forms.WKTextBox();
            this.numeroTextBox = new WK.Windows.Forms.WKTextBox();
            this.numeroLabel = new System.Windows.Forms.Label();
            this.tipoInscricaoComboBox = new WK.Radar.Windows.TipoInscricaoComboBox();
            this.tipoInscricaoLabel = new System.Windows.Forms.Label();
            this.complementoLabel = new System.Windows.Forms.Label();
            this.inscricaoLabel = new System.Windows.Forms.Label();
            this.todosPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.instituicaoEnsinoRadioButton = new System.Windows.Forms.RadioButton();
            this.agenteIntegracaoRadioButton = new System.Windows.Forms.RadioButton();
            this.caracteristicaComboBox = new WK.Radar.Windows.TipoTerceiroComboBox();
            this.caracteristicaLabel = new System.Windows.Forms.Label();
            this.complementoTabPage = new System.Windows.Forms.TabPage();
            this.descricaoOcorrenciaLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descricaoCategoriaSefipLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descricaoCargoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.descricaoDepartamentoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.departamentoTextBox1 = new WK.Radar.Windows.DepartamentoTextBox();
            this.transportadorComboBox = new WK.Windows.Forms.BaseEnumComboBox();
            this.categoriaTextBox = new WK.Radar.Windows.CategoriaTextBox();
            this.labelTranspAutonomo = new System.Windows.Forms.Label();
            this.ocorrenciaTextBox = new WK.Radar.Windows.OcorrenciaTextBox();
            this.labelOcorrencia = new System.Windows.Forms.Label();
            this.categoriaSefipLabel = new System.Windows.Forms.Label();
            this.nacionalidadeComboBox = new WK.Radar.Windows.TipoNacionalidadeComboBox();
            this.grauInstrucaoComboBox = new WK.Radar.Windows.TipoGrauInstrucaoComboBox();
            this.grauInstrucaoLabel = new System.Windows.Forms.Label();
            this.sexoComboBox = new WK.Windows.Forms.TipoSexoComboBox();
            this.sexoLabel = new System.Windows.Forms.Label();
            this.documentosGroupBox = new System.Windows.Forms.GroupBox();
            this.dataCTPSTextBox = new WK.Windows.Forms.DataTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ufCtpsComboBox = new WK.Radar.Windows.EstadosComboBox();
            this.ufLabel = new System.Windows.Forms.Label();
            this.cpfTextBox = new WK.Radar.Windows.MascaraTextBox();
            this.ctpsTextBox = new WK.Windows.Forms.WKTextBox();
            this.serieCtpsTextBox = new WK.Windows.Forms.WKTextBox();
            this.serielabel = new System.Windows.Forms.Label();
            this.ctpsLabel = new System.Windows.Forms.Label();
            this.cpfLabel = new System.Windows.Forms.Label();
            this.cargoLabel = new System.Windows.Forms.Label();
            this.nacionalidadeLabel = new System.Windows.Forms.Label();
            this.cargoTextBox = new WK.Radar.Windows.CargoTextBox();
            this.valorTabPage = new System.Windows.Forms.TabPage();
            this.dependentesTabPage = new System.Windows.Forms.TabPage();
            this.dependentesUserControl = new WK.Radar.Folha.Windows.FuncionarioUserControl.DependentesUserControl();
            this.treeView = new WK.Radar.Folha.Windows.TerceiroTreeView();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.codigoRequiredValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.codigoValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.codigoZeroValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.novoCodigoValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.classificacaoFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.classificacaoValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.nomeFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dddTelefoneNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.dddFaxNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.caracteristicaValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.classificacaoFormatacaoValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.tipoInscricaoValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataCEIValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.cargoFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.ocorrenciaFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.categoriaSEFIPFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.codigoFPASFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.codigoPagamentoFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.classificacaoFilhosValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.transportadorValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.nascimentoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.rgRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.enderecoValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.inscricaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).BeginInit();
            this.tabControl.SuspendLayout();
            this.principalTabPage.SuspendLayout();
            this.retencaoIRPanel.SuspendLayout();
            this.prestadoresPanel.SuspendLayout();
            this.prestadorPanel.SuspendLayout();
            this.terceiroPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.todosPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.complementoTabPage.SuspendLayout();
            this.documentosGroupBox.SuspendLayout();
            this.dependentesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).BeginInit();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // wkGrid
            // 
            this.wkGrid.BackColor = System.Drawing.SystemColors.Window;
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoColumn,
            this.classificacaoColumn,
            this.nomeColumn});
            this.radarCommandList.SetCommand(this.wkGrid, null);
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(139, 27);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(920, 110);
            this.wkGrid.TabIndex = 2;
            // 
            // codigoColumn
            // 
            this.codigoColumn.MappingName = "Codigo";
            this.codigoColumn.Text = "Código";
            // 
            // classificacaoColumn
            // 
            this.classificacaoColumn.MappingName = "Classificacao";
            this.classificacaoColumn.Text = "Classificação";
            // 
            // nomeColumn
            // 
            this.nomeColumn.MappingName = "Nome";
            this.nomeColumn.Text = "Nome";
            // 
            // exibirConfigurarListaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirConfigurarListaMenuItem, null);
            this.exibirConfigurarListaMenuItem.Index = 6;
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
            // horzSplitter
            // 
            this.formDataBinder.SetBindActions(this.horzSplitter, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.horzSplitter, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.horzSplitter, null);
            this.radarCommandList.SetCommand(this.horzSplitter, null);
            this.horzSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.horzSplitter.Location = new System.Drawing.Point(139, 137);
            this.horzSplitter.Name = "horzSplitter";
            this.horzSplitter.Size = new System.Drawing.Size(920, 3);
            this.horzSplitter.TabIndex = 6;
            this.horzSplitter.TabStop = false;
            // 
            // vertSplitter
            // 
            this.formDataBinder.SetBindActions(this.vertSplitter, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.vertSplitter, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.vertSplitter, null);
            this.radarCommandList.SetCommand(this.vertSplitter, null);
            this.vertSplitter.Location = new System.Drawing.Point(136, 27);
            this.vertSplitter.Name = "vertSplitter";
            this.vertSplitter.Size = new System.Drawing.Size(3, 686);
            this.vertSplitter.TabIndex = 5;
            this.vertSplitter.TabStop = false;
            // 
            // radarToolBar
            // 
            this.radarToolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.formDataBinder.SetBindActions(this.radarToolBar, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.radarToolBar, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.radarToolBar, null);
            this.radarToolBar.ButtonSize = new System.Drawing.Size(16, 15);
            this.radarToolBar.DropDownArrows = true;
            this.radarToolBar.Location = new System.Drawing.Point(0, 0);
            this.radarToolBar.Name = "radarToolBar";
            this.radarToolBar.RadarCommandList = this.radarCommandList;
            this.radarToolBar.ShowToolTips = true;
            this.radarToolBar.Size = new System.Drawing.Size(1059, 27);
            this.radarToolBar.TabIndex = 0;
            // 
            // radarCommandList
            // 
            this.radarCommandList.Commands.AddRange(new WK.Windows.Forms.Command[] {
            this.importacaoIndividualCommand,
            this.exportacaoIndividualCommand,
            this.importacaoGrupoCommand,
            this.exportacaoGrupoCommand,
            this.importacaoTransporteCommand,
            this.exportacaoTransporteCommand,
            this.importacaoAlimentacaoCommand,
            this.exportacaoAlimentacaoCommand,
            this.importacaoPlanoSaudeCommand,
            this.exportacaoPlanoSaudeCommand,
            this.importacaoSeguroCommand,
            this.exportacaoSeguroCommand,
            this.importacaoGeralCommand,
            this.exportacaoGeralCommand,
            this.importacaoCooperativaTrabalhoCommand,
            this.exportacaoCooperativaTrabalhoCommand,
            this.importacaoInfoEstagioCommand,
            this.exportacaoInfoEstagioCommand,
            this.importacaoCooperativaTrabalhoMedicoCommand,
            this.exportacaoCooperativaTrabalhoMedicoCommand,
            this.importacaoProdutorRuralCommand,
            this.exportacaoProdutorRuralCommand,
            this.importacaoCooperativaTrabalhoOdontologicaCommand,
            this.exportacaoCooperativaTrabalhoOdontologicaCommand,
            this.exportacaoRecursoPatrocinioCommand,
            this.importacaoRecursoPatrocinioCommand});
            this.radarCommandList.StatusBar = this.radarStatusBar;
            this.radarCommandList.ToolBar = this.radarToolBar;
            // 
            // importacaoIndividualCommand
            // 
            this.importacaoIndividualCommand.Description = "Importar contribuinte individual";
            this.importacaoIndividualCommand.UpdateOnly = false;
            this.importacaoIndividualCommand.CommandExecute += new System.EventHandler(this.importacaoIndividualCommand_CommandExecute);
            // 
            // exportacaoIndividualCommand
            // 
            this.exportacaoIndividualCommand.Description = "Exportar contribuinte individual";
            this.exportacaoIndividualCommand.UpdateOnly = false;
            this.exportacaoIndividualCommand.CommandExecute += new System.EventHandler(this.exportacaoIndividualCommand_CommandExecute);
            // 
            // importacaoGrupoCommand
            // 
            this.importacaoGrupoCommand.Description = "Importar grupo";
            this.importacaoGrupoCommand.UpdateOnly = false;
            this.importacaoGrupoCommand.CommandExecute += new System.EventHandler(this.importacaoGrupoCommand_CommandExecute);
            // 
            // exportacaoGrupoCommand
            // 
            this.exportacaoGrupoCommand.Description = "Exportar grupo";
            this.exportacaoGrupoCommand.UpdateOnly = false;
            this.exportacaoGrupoCommand.CommandExecute += new System.EventHandler(this.exportacaoGrupoCommand_CommandExecute);
            // 
            // importacaoTransporteCommand
            // 
            this.importacaoTransporteCommand.Description = "Importar terceiros com característica \'transporte\'";
            this.importacaoTransporteCommand.UpdateOnly = false;
            this.importacaoTransporteCommand.CommandExecute += new System.EventHandler(this.importacaoTransporteCommand_CommandExecute);
            // 
            // exportacaoTransporteCommand
            // 
            this.exportacaoTransporteCommand.Description = "Exportar terceiros com característica \'transporte\'";
            this.exportacaoTransporteCommand.UpdateOnly = false;
            this.exportacaoTransporteCommand.CommandExecute += new System.EventHandler(this.exportacaoTransporteCommand_CommandExecute);
            // 
            // importacaoAlimentacaoCommand
            // 
            this.importacaoAlimentacaoCommand.Description = "Importar terceiros com característica \'alimentação\'";
            this.importacaoAlimentacaoCommand.UpdateOnly = false;
            this.importacaoAlimentacaoCommand.CommandExecute += new System.EventHandler(this.importacaoAlimentacaoCommand_CommandExecute);
            // 
            // exportacaoAlimentacaoCommand
            // 
            this.exportacaoAlimentacaoCommand.Description = "Exportar terceiros com característica \'alimentação\'";
            this.exportacaoAlimentacaoCommand.UpdateOnly = false;
            this.exportacaoAlimentacaoCommand.CommandExecute += new System.EventHandler(this.exportacaoAlimentacaoCommand_CommandExecute);
            // 
            // importacaoPlanoSaudeCommand
            // 
            this.importacaoPlanoSaudeCommand.Description = "Importar terceiros com característica \'plano de saúde\'";
            this.importacaoPlanoSaudeCommand.UpdateOnly = false;
            this.importacaoPlanoSaudeCommand.CommandExecute += new System.EventHandler(this.importacaoPlanoSaudeCommand_CommandExecute);
            // 
            // exportacaoPlanoSaudeCommand
            // 
            this.exportacaoPlanoSaudeCommand.Description = "Exportar terceiros com característica \'plano de saúde\'";
            this.exportacaoPlanoSaudeCommand.UpdateOnly = false;
            this.exportacaoPlanoSaudeCommand.CommandExecute += new System.EventHandler(this.exportacaoPlanoSaudeCommand_CommandExecute);
            // 
            // importacaoSeguroCommand
            // 
            this.importacaoSeguroCommand.Description = "Importar terceiros com característica \'seguro\'";
            this.importacaoSeguroCommand.UpdateOnly = false;
            this.importacaoSeguroCommand.CommandExecute += new System.EventHandler(this.importacaoSeguroCommand_CommandExecute);
            // 
            // exportacaoSeguroCommand
            // 
            this.exportacaoSeguroCommand.Description = "Exportar terceiros com característica \'seguro\'";
            this.exportacaoSeguroCommand.UpdateOnly = false;
            this.exportacaoSeguroCommand.CommandExecute += new System.EventHandler(this.exportacaoSeguroCommand_CommandExecute);
            // 
            // importacaoGeralCommand
            // 
            this.importacaoGeralCommand.Description = "Importar terceiros com característica \'outras empresas\'";
            this.importacaoGeralCommand.UpdateOnly = false;
            this.importacaoGeralCommand.CommandExecute += new System.EventHandler(this.importacaoGeralCommand_CommandExecute);
            // 
            // exportacaoGeralCommand
            // 
            this.exportacaoGeralCommand.Description = "Exportar terceiros com característica \'outras empresas\'";
            this.exportacaoGeralCommand.UpdateOnly = false;
            this.exportacaoGeralCommand.CommandExecute += new System.EventHandler(this.exportacaoGeralCommand_CommandExecute);
            // 
            // importacaoCooperativaTrabalhoCommand
            // 
            this.importacaoCooperativaTrabalhoCommand.Description = "Importar terceiros com característica \'cooperativa de trabalho\'";
            this.importacaoCooperativaTrabalhoCommand.UpdateOnly = false;
            this.importacaoCooperativaTrabalhoCommand.CommandExecute += new System.EventHandler(this.importacaoCooperativaTrabalhoCommand_CommandExecute);
            // 
            // exportacaoCooperativaTrabalhoCommand
            // 
            this.exportacaoCooperativaTrabalhoCommand.Description = "Exportar terceiros com característica \'cooperativa de trabalho\'";
            this.exportacaoCooperativaTrabalhoCommand.UpdateOnly = false;
            this.exportacaoCooperativaTrabalhoCommand.CommandExecute += new System.EventHandler(this.exportacaoCooperativaTrabalhoCommand_CommandExecute);
            // 
            // importacaoInfoEstagioCommand
            // 
            this.importacaoInfoEstagioCommand.Description = "Importar terceiros com característica \'informações de estágio\'";
            this.importacaoInfoEstagioCommand.UpdateOnly = false;
            this.importacaoInfoEstagioCommand.CommandExecute += new System.EventHandler(this.importacaoInfoEstagioCommand_CommandExecute);
            // 
            // exportacaoInfoEstagioCommand
            // 
            this.exportacaoInfoEstagioCommand.Description = "Exportar terceiros com característica \'informações de estágio\'";
            this.exportacaoInfoEstagioCommand.UpdateOnly = false;
            this.exportacaoInfoEstagioCommand.CommandExecute += new System.EventHandler(this.exportacaoInfoEstagioCommand_CommandExecute);
            // 
            // importacaoCooperativaTrabalhoMedicoCommand
            // 
            this.importacaoCooperativaTrabalhoMedicoCommand.Description = "Importar terceiros com característica \'cooperativa de trabalho - médico\'";
            this.importacaoCooperativaTrabalhoMedicoCommand.UpdateOnly = false;
            this.importacaoCooperativaTrabalhoMedicoCommand.CommandExecute += new System.EventHandler(this.importacaoCooperativaTrabalhoMedicoCommand_CommandExecute);
            // 
            // exportacaoCooperativaTrabalhoMedicoCommand
            // 
            this.exportacaoCooperativaTrabalhoMedicoCommand.Description = "Exportar terceiros com característica \'cooperativa de trabalho - médico\'";
            this.exportacaoCooperativaTrabalhoMedicoCommand.UpdateOnly = false;
            this.exportacaoCooperativaTrabalhoMedicoCommand.CommandExecute += new System.EventHandler(this.exportacaoCooperativaTrabalhoMedicoCommand_CommandExecute);
            // 
            // importacaoProdutorRuralCommand
            // 
            this.importacaoProdutorRuralCommand.Description = "Importar terceiros com característica \'produtor rural\'";
            this.importacaoProdutorRuralCommand.UpdateOnly = false;
            this.importacaoProdutorRuralCommand.CommandExecute += new System.EventHandler(this.importacaoProdutorRuralCommand_CommandExecute);
            // 
            // exportacaoProdutorRuralCommand
            // 
            this.exportacaoProdutorRuralCommand.Description = "Exportar terceiros com característica \'Produtor Rural\'";
            this.exportacaoProdutorRuralCommand.UpdateOnly = false;
            this.exportacaoProdutorRuralCommand.CommandExecute += new System.EventHandler(this.exportacaoProdutorRuralCommand_CommandExecute);
            // 
            // importacaoCooperativaTrabalhoOdontologicaCommand
            // 
            this.importacaoCooperativaTrabalhoOdontologicaCommand.Description = "Importar terceiros com característica \'cooperativa de trabalho - odontológica\'";
            this.importacaoCooperativaTrabalhoOdontologicaCommand.UpdateOnly = false;
            this.importacaoCooperativaTrabalhoOdontologicaCommand.CommandExecute += new System.EventHandler(this.importacaoCooperativaTrabalhoOdontologicaCommand_CommandExecute);
            // 
            // exportacaoCooperativaTrabalhoOdontologicaCommand
            // 
            this.exportacaoCooperativaTrabalhoOdontologicaCommand.Description = "Exportar terceiros com característica \'cooperativa de trabalho - odontológica\'";
            this.exportacaoCooperativaTrabalhoOdontologicaCommand.UpdateOnly = false;
            this.exportacaoCooperativaTrabalhoOdontologicaCommand.CommandExecute += new System.EventHandler(this.exportacaoCooperativaTrabalhoOdontologicaCommand_CommandExecute);
            // 
            // exportacaoRecursoPatrocinioCommand
            // 
            this.exportacaoRecursoPatrocinioCommand.Description = "Exportar terceiros com característica \'Recursos de Patrocínio\'";
            this.exportacaoRecursoPatrocinioCommand.UpdateOnly = false;
            this.exportacaoRecursoPatrocinioCommand.CommandExecute += new System.EventHandler(this.exportacaoRecursoPatrocinioCommand_CommandExecute);
            // 
            // importacaoRecursoPatrocinioCommand
            // 
            this.importacaoRecursoPatrocinioCommand.Description = "Importar terceiros com característica \'Recursos de Patrocínio\'";
            this.importacaoRecursoPatrocinioCommand.UpdateOnly = false;
            this.importacaoRecursoPatrocinioCommand.CommandExecute += new System.EventHandler(this.importacaoRecursoPatrocinioCommand_CommandExecute);
            // 
            // radarStatusBar
            // 
            this.formDataBinder.SetBindActions(this.radarStatusBar, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.radarStatusBar, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.radarStatusBar, null);
            this.radarCommandList.SetCommand(this.radarStatusBar, null);
            this.radarStatusBar.ExibirFiltro = false;
            this.radarStatusBar.Location = new System.Drawing.Point(0, 713);
            this.radarStatusBar.Name = "radarStatusBar";
            this.radarStatusBar.ShowPanels = true;
            this.radarStatusBar.Size = new System.Drawing.Size(1059, 24);
            this.radarStatusBar.TabIndex = 1;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.radarCommandList.SetCommand(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(755, 542);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.radarCommandList.SetCommand(this.cancelarButton, null);
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(836, 542);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 3;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.radarCommandList.SetCommand(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(6, 6);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            // 
            // arquivoMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoMenuItem, null);
            this.arquivoMenuItem.Index = 0;
            this.arquivoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoAbrirEmpresaMenuItem,
            this.arquivoFecharEmpresaMenuItem,
            this.menuItem1,
            this.propriedadesMenuItem,
            this.menuItem3,
            this.importacaoMenuItem,
            this.exportacaoMenuItem,
            this.separator1MenuItem,
            this.arquivoImprimirMenuItem,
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
            // menuItem1
            // 
            this.radarCommandList.SetCommand(this.menuItem1, null);
            this.menuItem1.Index = 2;
            this.menuItem1.Text = "-";
            // 
            // propriedadesMenuItem
            // 
            this.radarCommandList.SetCommand(this.propriedadesMenuItem, null);
            this.propriedadesMenuItem.Index = 3;
            this.propriedadesMenuItem.Text = "&Propriedades...";
            this.propriedadesMenuItem.Click += new System.EventHandler(this.propriedadesMenuItem_Click);
            // 
            // menuItem3
            // 
            this.radarCommandList.SetCommand(this.menuItem3, null);
            this.menuItem3.Index = 4;
            this.menuItem3.Text = "-";
            // 
            // importacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoMenuItem, null);
            this.importacaoMenuItem.Index = 5;
            this.importacaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.importacaoGrupoMenuItem,
            this.importacaoIndividualMenuItem,
            this.importacaoTransporteMenuItem,
            this.importacaoAlimentacaoMenuItem,
            this.importacaoPlanoSaudeMenuItem,
            this.importacaoSeguroMenuItem,
            this.importacaoGeralMenuItem,
            this.importacaoCooperativaTrabalhoMenuItem,
            this.importacaoCooperativaTrabalhoMedixoMenuItem,
            this.importacaoCooperativaTrabalhoOdontologicaMenuItem,
            this.importacaoProdutorRuralMenuItem,
            this.infoEstagioImpMenuItem,
            this.importacaoRecursoPatrocinioMenuItem});
            this.importacaoMenuItem.Text = "&Importar";
            // 
            // importacaoGrupoMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoGrupoMenuItem, null);
            this.importacaoGrupoMenuItem.Index = 0;
            this.importacaoGrupoMenuItem.Text = "&Grupo...";
            // 
            // importacaoIndividualMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoIndividualMenuItem, null);
            this.importacaoIndividualMenuItem.Index = 1;
            this.importacaoIndividualMenuItem.Text = "&Contribuinte Individual...";
            // 
            // importacaoTransporteMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoTransporteMenuItem, null);
            this.importacaoTransporteMenuItem.Index = 2;
            this.importacaoTransporteMenuItem.Text = "&Transporte...";
            // 
            // importacaoAlimentacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoAlimentacaoMenuItem, null);
            this.importacaoAlimentacaoMenuItem.Index = 3;
            this.importacaoAlimentacaoMenuItem.Text = "&Alimentação...";
            // 
            // importacaoPlanoSaudeMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoPlanoSaudeMenuItem, null);
            this.importacaoPlanoSaudeMenuItem.Index = 4;
            this.importacaoPlanoSaudeMenuItem.Text = "&Plano de Saúde...";
            // 
            // importacaoSeguroMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoSeguroMenuItem, null);
            this.importacaoSeguroMenuItem.Index = 5;
            this.importacaoSeguroMenuItem.Text = "&Seguro...";
            // 
            // importacaoGeralMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoGeralMenuItem, null);
            this.importacaoGeralMenuItem.Index = 6;
            this.importacaoGeralMenuItem.Text = "Outras &Empresas...";
            // 
            // importacaoCooperativaTrabalhoMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoCooperativaTrabalhoMenuItem, this.importacaoCooperativaTrabalhoCommand);
            this.importacaoCooperativaTrabalhoMenuItem.Index = 7;
            this.importacaoCooperativaTrabalhoMenuItem.Text = "C&ooperativa de Trabalho...";
            // 
            // importacaoCooperativaTrabalhoMedixoMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoCooperativaTrabalhoMedixoMenuItem, this.importacaoCooperativaTrabalhoMedicoCommand);
            this.importacaoCooperativaTrabalhoMedixoMenuItem.Index = 8;
            this.importacaoCooperativaTrabalhoMedixoMenuItem.Text = "Cooperativa de Trabalho - &Médico...";
            // 
            // importacaoCooperativaTrabalhoOdontologicaMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoCooperativaTrabalhoOdontologicaMenuItem, this.importacaoCooperativaTrabalhoOdontologicaCommand);
            this.importacaoCooperativaTrabalhoOdontologicaMenuItem.Index = 9;
            this.importacaoCooperativaTrabalhoOdontologicaMenuItem.Text = "Cooperativa de Trabalho - O&dontológica...";
            // 
            // importacaoProdutorRuralMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoProdutorRuralMenuItem, null);
            this.importacaoProdutorRuralMenuItem.Index = 10;
            this.importacaoProdutorRuralMenuItem.Text = "Produtor &Rural...";
            // 
            // infoEstagioImpMenuItem
            // 
            this.radarCommandList.SetCommand(this.infoEstagioImpMenuItem, this.importacaoInfoEstagioCommand);
            this.infoEstagioImpMenuItem.Index = 11;
            this.infoEstagioImpMenuItem.Text = "&Informações de Estágio...";
            // 
            // importacaoRecursoPatrocinioMenuItem
            // 
            this.radarCommandList.SetCommand(this.importacaoRecursoPatrocinioMenuItem, this.importacaoRecursoPatrocinioCommand);
            this.importacaoRecursoPatrocinioMenuItem.Index = 12;
            this.importacaoRecursoPatrocinioMenuItem.Text = "&Recursos de Patrocínio...";
            // 
            // exportacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoMenuItem, null);
            this.exportacaoMenuItem.Index = 6;
            this.exportacaoMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.exportacaoGrupoMenuItem,
            this.exportacaoIndividualMenuItem,
            this.exportacaoTransporteMenuItem,
            this.exportacaoAlimentacaoMenuItem,
            this.exportacaoPlanoSaudeMenuItem,
            this.exportacaoSeguroMenuItem,
            this.exportacaoGeralMenuItem,
            this.exportacaoCooperativaTrabalhoMenuItem,
            this.exportacaoCooperativaTrabalhoMedico,
            this.exportacaoCooperativaTrabalhoOdontologicaMenuItem,
            this.exportacaoProdutorRualMenuItem,
            this.infoEstagioExpMenuItem,
            this.exportacaoRecursoPatrocinioMenuItem});
            this.exportacaoMenuItem.Text = "&Exportar";
            // 
            // exportacaoGrupoMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoGrupoMenuItem, null);
            this.exportacaoGrupoMenuItem.Index = 0;
            this.exportacaoGrupoMenuItem.Text = "&Grupo...";
            // 
            // exportacaoIndividualMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoIndividualMenuItem, null);
            this.exportacaoIndividualMenuItem.Index = 1;
            this.exportacaoIndividualMenuItem.Text = "&Contribuinte Individual...";
            // 
            // exportacaoTransporteMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoTransporteMenuItem, null);
            this.exportacaoTransporteMenuItem.Index = 2;
            this.exportacaoTransporteMenuItem.Text = "&Transporte...";
            // 
            // exportacaoAlimentacaoMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoAlimentacaoMenuItem, null);
            this.exportacaoAlimentacaoMenuItem.Index = 3;
            this.exportacaoAlimentacaoMenuItem.Text = "&Alimentação...";
            // 
            // exportacaoPlanoSaudeMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoPlanoSaudeMenuItem, null);
            this.exportacaoPlanoSaudeMenuItem.Index = 4;
            this.exportacaoPlanoSaudeMenuItem.Text = "&Plano de Saúde...";
            // 
            // exportacaoSeguroMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoSeguroMenuItem, null);
            this.exportacaoSeguroMenuItem.Index = 5;
            this.exportacaoSeguroMenuItem.Text = "&Seguro...";
            // 
            // exportacaoGeralMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoGeralMenuItem, null);
            this.exportacaoGeralMenuItem.Index = 6;
            this.exportacaoGeralMenuItem.Text = "Outras &Empresas...";
            // 
            // exportacaoCooperativaTrabalhoMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoCooperativaTrabalhoMenuItem, this.exportacaoCooperativaTrabalhoCommand);
            this.exportacaoCooperativaTrabalhoMenuItem.Index = 7;
            this.exportacaoCooperativaTrabalhoMenuItem.Text = "C&ooperativa de Trabalho...";
            // 
            // exportacaoCooperativaTrabalhoMedico
            // 
            this.radarCommandList.SetCommand(this.exportacaoCooperativaTrabalhoMedico, this.exportacaoCooperativaTrabalhoMedicoCommand);
            this.exportacaoCooperativaTrabalhoMedico.Index = 8;
            this.exportacaoCooperativaTrabalhoMedico.Text = "Cooperativa de Trabalho - &Médico...";
            // 
            // exportacaoCooperativaTrabalhoOdontologicaMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoCooperativaTrabalhoOdontologicaMenuItem, this.exportacaoCooperativaTrabalhoOdontologicaCommand);
            this.exportacaoCooperativaTrabalhoOdontologicaMenuItem.Index = 9;
            this.exportacaoCooperativaTrabalhoOdontologicaMenuItem.Text = "Cooperativa de Trabalho - O&dontológica...";
            // 
            // exportacaoProdutorRualMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoProdutorRualMenuItem, this.exportacaoProdutorRuralCommand);
            this.exportacaoProdutorRualMenuItem.Index = 10;
            this.exportacaoProdutorRualMenuItem.Text = "P&rodutor Rural...";
            // 
            // infoEstagioExpMenuItem
            // 
            this.radarCommandList.SetCommand(this.infoEstagioExpMenuItem, this.exportacaoInfoEstagioCommand);
            this.infoEstagioExpMenuItem.Index = 11;
            this.infoEstagioExpMenuItem.Text = "&Informações de Estágio...";
            // 
            // exportacaoRecursoPatrocinioMenuItem
            // 
            this.radarCommandList.SetCommand(this.exportacaoRecursoPatrocinioMenuItem, this.exportacaoRecursoPatrocinioCommand);
            this.exportacaoRecursoPatrocinioMenuItem.Index = 12;
            this.exportacaoRecursoPatrocinioMenuItem.Text = "&Recursos de Patrocínio...";
            // 
            // separator1MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator1MenuItem, null);
            this.separator1MenuItem.Index = 7;
            this.separator1MenuItem.Text = "-";
            // 
            // arquivoImprimirMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoImprimirMenuItem, null);
            this.arquivoImprimirMenuItem.Index = 8;
            this.arquivoImprimirMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.arquivoImprimirMenuItem.Text = "I&mprimir...";
            // 
            // separator2MenuItem
            // 
            this.radarCommandList.SetCommand(this.separator2MenuItem, null);
            this.separator2MenuItem.Index = 9;
            this.separator2MenuItem.Text = "-";
            // 
            // arquivoSairMenuItem
            // 
            this.radarCommandList.SetCommand(this.arquivoSairMenuItem, null);
            this.arquivoSairMenuItem.Index = 10;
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
            this.editarExcluirMenuItem.Enabled = false;
            this.editarExcluirMenuItem.Index = 5;
            this.editarExcluirMenuItem.Text = "&Excluir";
            this.editarExcluirMenuItem.Visible = false;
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
            this.exibirBarraFerramentasMenuItem,
            this.exibirBarraStatusMenuItem,
            this.separadorMenuItem4,
            this.exibirAtualizarMenuItem,
            this.menuItem2,
            this.exibirFiltroMenuItem,
            this.exibirConfigurarListaMenuItem});
            this.exibirMenuItem.Text = "E&xibir";
            // 
            // exibirBarraFerramentasMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraFerramentasMenuItem, null);
            this.exibirBarraFerramentasMenuItem.Index = 0;
            this.exibirBarraFerramentasMenuItem.Text = "Barra de &Ferramentas";
            // 
            // exibirBarraStatusMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirBarraStatusMenuItem, null);
            this.exibirBarraStatusMenuItem.Index = 1;
            this.exibirBarraStatusMenuItem.Text = "Barra de &Status";
            // 
            // separadorMenuItem4
            // 
            this.radarCommandList.SetCommand(this.separadorMenuItem4, null);
            this.separadorMenuItem4.Index = 2;
            this.separadorMenuItem4.Text = "-";
            // 
            // exibirAtualizarMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirAtualizarMenuItem, null);
            this.exibirAtualizarMenuItem.Index = 3;
            this.exibirAtualizarMenuItem.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.exibirAtualizarMenuItem.Text = "&Atualizar";
            this.exibirAtualizarMenuItem.Click += new System.EventHandler(this.atualizarClick);
            // 
            // menuItem2
            // 
            this.radarCommandList.SetCommand(this.menuItem2, null);
            this.menuItem2.Index = 4;
            this.menuItem2.Text = "-";
            // 
            // exibirFiltroMenuItem
            // 
            this.radarCommandList.SetCommand(this.exibirFiltroMenuItem, null);
            this.exibirFiltroMenuItem.Enabled = false;
            this.exibirFiltroMenuItem.Index = 5;
            this.exibirFiltroMenuItem.Text = "&Filtro...";
            this.exibirFiltroMenuItem.Visible = false;
            // 
            // ajudaMenuItem
            // 
            this.radarCommandList.SetCommand(this.ajudaMenuItem, null);
            this.ajudaMenuItem.Index = 3;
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
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.Read | WK.Windows.Forms.DataBindActions.Write);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, "Codigo");
            this.radarCommandList.SetCommand(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(101, 7);
            this.codigoTextBox.MaxLength = 3;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.Numerico = true;
            this.codigoTextBox.Size = new System.Drawing.Size(56, 20);
            this.codigoTextBox.TabIndex = 1;
            this.codigoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.codigoTextBox_Validating);
            // 
            // novoCodigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.novoCodigoTextBox, WK.Windows.Forms.DataBindActions.Read | WK.Windows.Forms.DataBindActions.Write);
            this.formDataBinder.SetBindFormat(this.novoCodigoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.novoCodigoTextBox, "Codigo");
            this.radarCommandList.SetCommand(this.novoCodigoTextBox, null);
            this.novoCodigoTextBox.Location = new System.Drawing.Point(416, 7);
            this.novoCodigoTextBox.MaxLength = 3;
            this.novoCodigoTextBox.Name = "novoCodigoTextBox";
            this.novoCodigoTextBox.Numerico = true;
            this.novoCodigoTextBox.Size = new System.Drawing.Size(56, 20);
            this.novoCodigoTextBox.TabIndex = 3;
            // 
            // nomeTextBox
            // 
            this.formDataBinder.SetBindActions(this.nomeTextBox, WK.Windows.Forms.DataBindActions.Read | WK.Windows.Forms.DataBindActions.Write);
            this.formDataBinder.SetBindFormat(this.nomeTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.nomeTextBox, "Nome");
            this.radarCommandList.SetCommand(this.nomeTextBox, null);
            this.nomeTextBox.Location = new System.Drawing.Point(101, 86);
            this.nomeTextBox.Name = "nomeTextBox";
            this.nomeTextBox.Size = new System.Drawing.Size(737, 20);
            this.nomeTextBox.TabIndex = 13;
            // 
            // terceiroRadioButton
            // 
            this.terceiroRadioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.terceiroRadioButton, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.terceiroRadioButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.terceiroRadioButton, null);
            this.radarCommandList.SetCommand(this.terceiroRadioButton, null);
            this.terceiroRadioButton.Location = new System.Drawing.Point(173, 37);
            this.terceiroRadioButton.Name = "terceiroRadioButton";
            this.terceiroRadioButton.Size = new System.Drawing.Size(64, 17);
            this.terceiroRadioButton.TabIndex = 6;
            this.terceiroRadioButton.TabStop = true;
            this.terceiroRadioButton.Text = "Terceiro";
            this.terceiroRadioButton.CheckedChanged += new System.EventHandler(this.terceiroRadioButton_CheckedChanged);
            // 
            // grupoRadioButton
            // 
            this.grupoRadioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.grupoRadioButton, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.grupoRadioButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.grupoRadioButton, null);
            this.radarCommandList.SetCommand(this.grupoRadioButton, null);
            this.grupoRadioButton.Location = new System.Drawing.Point(101, 37);
            this.grupoRadioButton.Name = "grupoRadioButton";
            this.grupoRadioButton.Size = new System.Drawing.Size(54, 17);
            this.grupoRadioButton.TabIndex = 5;
            this.grupoRadioButton.TabStop = true;
            this.grupoRadioButton.Text = "Grupo";
            this.grupoRadioButton.CheckedChanged += new System.EventHandler(this.terceiroRadioButton_CheckedChanged);
            // 
            // codigoLabel
            // 
            this.codigoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.codigoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.codigoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.codigoLabel, null);
            this.radarCommandList.SetCommand(this.codigoLabel, null);
            this.codigoLabel.Location = new System.Drawing.Point(8, 14);
            this.codigoLabel.Name = "codigoLabel";
            this.codigoLabel.Size = new System.Drawing.Size(43, 13);
            this.codigoLabel.TabIndex = 0;
            this.codigoLabel.Text = "Código:";
            this.codigoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // novoCodigoLabel
            // 
            this.novoCodigoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.novoCodigoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.novoCodigoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.novoCodigoLabel, null);
            this.radarCommandList.SetCommand(this.novoCodigoLabel, null);
            this.novoCodigoLabel.Location = new System.Drawing.Point(320, 14);
            this.novoCodigoLabel.Name = "novoCodigoLabel";
            this.novoCodigoLabel.Size = new System.Drawing.Size(72, 13);
            this.novoCodigoLabel.TabIndex = 2;
            this.novoCodigoLabel.Text = "Novo Código:";
            this.novoCodigoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tipoLabel
            // 
            this.tipoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.tipoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.tipoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.tipoLabel, null);
            this.radarCommandList.SetCommand(this.tipoLabel, null);
            this.tipoLabel.Location = new System.Drawing.Point(8, 41);
            this.tipoLabel.Name = "tipoLabel";
            this.tipoLabel.Size = new System.Drawing.Size(31, 13);
            this.tipoLabel.TabIndex = 4;
            this.tipoLabel.Text = "Tipo:";
            this.tipoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // classificacaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.classificacaoTextBox, WK.Windows.Forms.DataBindActions.Read | WK.Windows.Forms.DataBindActions.Write);
            this.formDataBinder.SetBindFormat(this.classificacaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.classificacaoTextBox, "Classificacao");
            this.radarCommandList.SetCommand(this.classificacaoTextBox, null);
            this.classificacaoTextBox.Location = new System.Drawing.Point(101, 60);
            this.classificacaoTextBox.Mascara = "##.##.##";
            this.classificacaoTextBox.MostrarMascaraSempre = false;
            this.classificacaoTextBox.Name = "classificacaoTextBox";
            this.classificacaoTextBox.Size = new System.Drawing.Size(136, 20);
            this.classificacaoTextBox.TabIndex = 10;
            this.classificacaoTextBox.Text = "......";
            this.classificacaoTextBox.TextoNaoFormatado = "....";
            this.classificacaoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.classificacaoTextBox_Validating);
            this.classificacaoTextBox.Validated += new System.EventHandler(this.classificacaoTextBox_Validated);
            // 
            // classificacaoLabel
            // 
            this.classificacaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.classificacaoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.classificacaoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.classificacaoLabel, null);
            this.radarCommandList.SetCommand(this.classificacaoLabel, null);
            this.classificacaoLabel.Location = new System.Drawing.Point(8, 67);
            this.classificacaoLabel.Name = "classificacaoLabel";
            this.classificacaoLabel.Size = new System.Drawing.Size(72, 13);
            this.classificacaoLabel.TabIndex = 9;
            this.classificacaoLabel.Text = "Classificação:";
            this.classificacaoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // nomeLabel
            // 
            this.nomeLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.nomeLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.nomeLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.nomeLabel, null);
            this.radarCommandList.SetCommand(this.nomeLabel, null);
            this.nomeLabel.Location = new System.Drawing.Point(8, 93);
            this.nomeLabel.Name = "nomeLabel";
            this.nomeLabel.Size = new System.Drawing.Size(38, 13);
            this.nomeLabel.TabIndex = 12;
            this.nomeLabel.Text = "Nome:";
            this.nomeLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.tabControl, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.tabControl, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.tabControl, null);
            this.radarCommandList.SetCommand(this.tabControl, null);
            this.tabControl.Controls.Add(this.principalTabPage);
            this.tabControl.Controls.Add(this.complementoTabPage);
            this.tabControl.Controls.Add(this.valorTabPage);
            this.tabControl.Controls.Add(this.dependentesTabPage);
            this.tabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl.Location = new System.Drawing.Point(3, 24);
            this.tabControl.MinimumSize = new System.Drawing.Size(906, 457);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(906, 512);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabStop = false;
            // 
            // principalTabPage
            // 
            this.principalTabPage.AutoScroll = true;
            this.principalTabPage.Controls.Add(this.retencaoIRPanel);
            this.principalTabPage.Controls.Add(this.prestadoresPanel);
            this.principalTabPage.Controls.Add(this.terceiroPanel);
            this.principalTabPage.Controls.Add(this.todosPanel);
            this.principalTabPage.Location = new System.Drawing.Point(4, 22);
            this.principalTabPage.Name = "principalTabPage";
            this.principalTabPage.Size = new System.Drawing.Size(898, 486);
            this.principalTabPage.TabIndex = 0;
            this.principalTabPage.Text = "Principal";
            this.principalTabPage.UseVisualStyleBackColor = true;
            // 
            // retencaoIRPanel
            // 
            this.retencaoIRPanel.Controls.Add(this.descricaoRetencaoIRLabel);
            this.retencaoIRPanel.Controls.Add(this.label3);
            this.retencaoIRPanel.Controls.Add(this.retencaoIRTextBox);
            this.retencaoIRPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.retencaoIRPanel.Location = new System.Drawing.Point(0, 434);
            this.retencaoIRPanel.Name = "retencaoIRPanel";
            this.retencaoIRPanel.Size = new System.Drawing.Size(898, 34);
            this.retencaoIRPanel.TabIndex = 3;
            // 
            // descricaoRetencaoIRLabel
            // 
            this.formDataBinder.SetBindActions(this.descricaoRetencaoIRLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.descricaoRetencaoIRLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.descricaoRetencaoIRLabel, null);
            this.radarCommandList.SetCommand(this.descricaoRetencaoIRLabel, null);
            this.descricaoRetencaoIRLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoRetencaoIRLabel.Location = new System.Drawing.Point(165, 12);
            this.descricaoRetencaoIRLabel.Name = "descricaoRetencaoIRLabel";
            this.descricaoRetencaoIRLabel.Size = new System.Drawing.Size(674, 16);
            this.descricaoRetencaoIRLabel.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.radarCommandList.SetCommand(this.label3, null);
            this.label3.Location = new System.Drawing.Point(8, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Retenção IR:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // retencaoIRTextBox
            // 
            this.formDataBinder.SetBindActions(this.retencaoIRTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.retencaoIRTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.retencaoIRTextBox, null);
            this.radarCommandList.SetCommand(this.retencaoIRTextBox, null);
            this.retencaoIRTextBox.DescricaoLabel = this.descricaoRetencaoIRLabel;
            this.retencaoIRTextBox.GeneroMasculino = true;
            this.retencaoIRTextBox.Location = new System.Drawing.Point(101, 5);
            this.retencaoIRTextBox.Name = "retencaoIRTextBox";
            this.retencaoIRTextBox.Size = new System.Drawing.Size(56, 20);
            this.retencaoIRTextBox.TabIndex = 1;
            // 
            // prestadoresPanel
            // 
            this.prestadoresPanel.AutoSize = true;
            this.prestadoresPanel.Controls.Add(this.prestadorPanel);
            this.prestadoresPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.prestadoresPanel.Location = new System.Drawing.Point(0, 377);
            this.prestadoresPanel.Name = "prestadoresPanel";
            this.prestadoresPanel.Size = new System.Drawing.Size(898, 57);
            this.prestadoresPanel.TabIndex = 2;
            // 
            // prestadorPanel
            // 
            this.prestadorPanel.Controls.Add(this.contatoLabel);
            this.prestadorPanel.Controls.Add(this.contatoTextBox);
            this.prestadorPanel.Controls.Add(this.fpasTextBox);
            this.prestadorPanel.Controls.Add(this.fpasLabel);
            this.prestadorPanel.Controls.Add(this.emailContatoTextBox);
            this.prestadorPanel.Controls.Add(this.emailLabel);
            this.prestadorPanel.Controls.Add(this.descricaoFpasLabel);
            this.prestadorPanel.Controls.Add(this.label4);
            this.prestadorPanel.Controls.Add(this.pagamentoTextBox);
            this.prestadorPanel.Controls.Add(this.pagamentoLabel);
            this.prestadorPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.prestadorPanel.Location = new System.Drawing.Point(0, 0);
            this.prestadorPanel.Name = "prestadorPanel";
            this.prestadorPanel.Size = new System.Drawing.Size(898, 57);
            this.prestadorPanel.TabIndex = 0;
            // 
            // contatoLabel
            // 
            this.contatoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.contatoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.contatoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.contatoLabel, null);
            this.radarCommandList.SetCommand(this.contatoLabel, null);
            this.contatoLabel.Location = new System.Drawing.Point(8, 13);
            this.contatoLabel.Name = "contatoLabel";
            this.contatoLabel.Size = new System.Drawing.Size(47, 13);
            this.contatoLabel.TabIndex = 0;
            this.contatoLabel.Text = "Contato:";
            this.contatoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // contatoTextBox
            // 
            this.formDataBinder.SetBindActions(this.contatoTextBox, WK.Windows.Forms.DataBindActions.Read | WK.Windows.Forms.DataBindActions.Write);
            this.formDataBinder.SetBindFormat(this.contatoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.contatoTextBox, "");
            this.radarCommandList.SetCommand(this.contatoTextBox, null);
            this.contatoTextBox.Location = new System.Drawing.Point(101, 6);
            this.contatoTextBox.Name = "contatoTextBox";
            this.contatoTextBox.Size = new System.Drawing.Size(248, 20);
            this.contatoTextBox.TabIndex = 0;
            // 
            // fpasTextBox
            // 
            this.formDataBinder.SetBindActions(this.fpasTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.fpasTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.fpasTextBox, null);
            this.radarCommandList.SetCommand(this.fpasTextBox, null);
            this.fpasTextBox.DescricaoLabel = this.descricaoFpasLabel;
            this.fpasTextBox.GeneroMasculino = true;
            this.fpasTextBox.Location = new System.Drawing.Point(101, 32);
            this.fpasTextBox.Name = "fpasTextBox";
            this.fpasTextBox.Size = new System.Drawing.Size(56, 20);
            this.fpasTextBox.TabIndex = 2;
            // 
            // descricaoFpasLabel
            // 
            this.formDataBinder.SetBindActions(this.descricaoFpasLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.descricaoFpasLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.descricaoFpasLabel, null);
            this.radarCommandList.SetCommand(this.descricaoFpasLabel, null);
            this.descricaoFpasLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoFpasLabel.Location = new System.Drawing.Point(162, 36);
            this.descricaoFpasLabel.Name = "descricaoFpasLabel";
            this.descricaoFpasLabel.Size = new System.Drawing.Size(184, 16);
            this.descricaoFpasLabel.TabIndex = 6;
            // 
            // fpasLabel
            // 
            this.fpasLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.fpasLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.fpasLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.fpasLabel, null);
            this.radarCommandList.SetCommand(this.fpasLabel, null);
            this.fpasLabel.Location = new System.Drawing.Point(8, 39);
            this.fpasLabel.Name = "fpasLabel";
            this.fpasLabel.Size = new System.Drawing.Size(73, 13);
            this.fpasLabel.TabIndex = 4;
            this.fpasLabel.Text = "Código FPAS:";
            this.fpasLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // emailContatoTextBox
            // 
            this.emailContatoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.emailContatoTextBox, WK.Windows.Forms.DataBindActions.Read | WK.Windows.Forms.DataBindActions.Write);
            this.formDataBinder.SetBindFormat(this.emailContatoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.emailContatoTextBox, "");
            this.radarCommandList.SetCommand(this.emailContatoTextBox, null);
            this.emailContatoTextBox.Location = new System.Drawing.Point(413, 6);
            this.emailContatoTextBox.Name = "emailContatoTextBox";
            this.emailContatoTextBox.Size = new System.Drawing.Size(425, 20);
            this.emailContatoTextBox.TabIndex = 1;
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.emailLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.emailLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.emailLabel, null);
            this.radarCommandList.SetCommand(this.emailLabel, null);
            this.emailLabel.Location = new System.Drawing.Point(357, 13);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new System.Drawing.Size(38, 13);
            this.emailLabel.TabIndex = 2;
            this.emailLabel.Text = "E-mail:";
            this.emailLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.radarCommandList.SetCommand(this.label4, null);
            this.label4.Location = new System.Drawing.Point(357, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Código Pagamento GPS:";
            // 
            // pagamentoTextBox
            // 
            this.formDataBinder.SetBindActions(this.pagamentoTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.pagamentoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.pagamentoTextBox, "");
            this.radarCommandList.SetCommand(this.pagamentoTextBox, null);
            this.pagamentoTextBox.DescricaoLabel = this.pagamentoLabel;
            this.pagamentoTextBox.GeneroMasculino = true;
            this.pagamentoTextBox.Location = new System.Drawing.Point(519, 32);
            this.pagamentoTextBox.Name = "pagamentoTextBox";
            this.pagamentoTextBox.Size = new System.Drawing.Size(62, 20);
            this.pagamentoTextBox.TabIndex = 3;
            // 
            // pagamentoLabel
            // 
            this.formDataBinder.SetBindActions(this.pagamentoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.pagamentoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.pagamentoLabel, null);
            this.radarCommandList.SetCommand(this.pagamentoLabel, null);
            this.pagamentoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pagamentoLabel.Location = new System.Drawing.Point(587, 36);
            this.pagamentoLabel.Name = "pagamentoLabel";
            this.pagamentoLabel.Size = new System.Drawing.Size(251, 16);
            this.pagamentoLabel.TabIndex = 9;
            // 
            // terceiroPanel
            // 
            this.terceiroPanel.Controls.Add(this.CEIDataTextBox);
            this.terceiroPanel.Controls.Add(this.label17);
            this.terceiroPanel.Controls.Add(this.foneRamalLabel);
            this.terceiroPanel.Controls.Add(this.foneRamalTextBox);
            this.terceiroPanel.Controls.Add(this.faxRamalLabel);
            this.terceiroPanel.Controls.Add(this.faxRamalTextBox);
            this.terceiroPanel.Controls.Add(this.tipoLogradouroComboBox);
            this.terceiroPanel.Controls.Add(this.emailTerceiroTextBox);
            this.terceiroPanel.Controls.Add(this.label5);
            this.terceiroPanel.Controls.Add(this.groupBox1);
            this.terceiroPanel.Controls.Add(this.label11);
            this.terceiroPanel.Controls.Add(this.label10);
            this.terceiroPanel.Controls.Add(this.rg_ufComboBox);
            this.terceiroPanel.Controls.Add(this.label9);
            this.terceiroPanel.Controls.Add(this.label8);
            this.terceiroPanel.Controls.Add(this.rg_emissaoDataTextBox);
            this.terceiroPanel.Controls.Add(this.rg_orgaoTextBox);
            this.terceiroPanel.Controls.Add(this.rgTextBox);
            this.terceiroPanel.Controls.Add(this.label7);
            this.terceiroPanel.Controls.Add(this.nascimentoDataTextBox);
            this.terceiroPanel.Controls.Add(this.inscricaoMascaraTextBox);
            this.terceiroPanel.Controls.Add(this.descricaoContaLabel);
            this.terceiroPanel.Controls.Add(this.faxFoneTextBox);
            this.terceiroPanel.Controls.Add(this.faxDDDTextBox);
            this.terceiroPanel.Controls.Add(this.foneFoneTextBox);
            this.terceiroPanel.Controls.Add(this.foneDDDTextBox);
            this.terceiroPanel.Controls.Add(this.contaTextBox);
            this.terceiroPanel.Controls.Add(this.cidadeTextBox);
            this.terceiroPanel.Controls.Add(this.contaLabel);
            this.terceiroPanel.Controls.Add(this.telefoneLabel);
            this.terceiroPanel.Controls.Add(this.faxLabel);
            this.terceiroPanel.Controls.Add(this.cepTextBox);
            this.terceiroPanel.Controls.Add(this.cepLabel);
            this.terceiroPanel.Controls.Add(this.descricaoCidadeLabel);
            this.terceiroPanel.Controls.Add(this.cidadeLabel);
            this.terceiroPanel.Controls.Add(this.bairroLabel);
            this.terceiroPanel.Controls.Add(this.bairroTextBox);
            this.terceiroPanel.Controls.Add(this.complementoTextBox);
            this.terceiroPanel.Controls.Add(this.enderecoLabel);
            this.terceiroPanel.Controls.Add(this.enderecoTextBox);
            this.terceiroPanel.Controls.Add(this.numeroTextBox);
            this.terceiroPanel.Controls.Add(this.numeroLabel);
            this.terceiroPanel.Controls.Add(this.tipoInscricaoComboBox);
            this.terceiroPanel.Controls.Add(this.tipoInscricaoLabel);
            this.terceiroPanel.Controls.Add(this.complementoLabel);
            this.terceiroPanel.Controls.Add(this.inscricaoLabel);
            this.terceiroPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.terceiroPanel.Location = new System.Drawing.Point(0, 111);
            this.terceiroPanel.MinimumSize = new System.Drawing.Size(785, 120);
            this.terceiroPanel.Name = "terceiroPanel";
            this.terceiroPanel.Size = new System.Drawing.Size(898, 266);
            this.terceiroPanel.TabIndex = 1;
            // 
            // CEIDataTextBox
            // 
            this.formDataBinder.SetBindActions(this.CEIDataTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.CEIDataTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.CEIDataTextBox, null);
            this.radarCommandList.SetCommand(this.CEIDataTextBox, null);
            this.CEIDataTextBox.Location = new System.Drawing.Point(750, 3);
            this.CEIDataTextBox.Name = "CEIDataTextBox";
            this.CEIDataTextBox.Size = new System.Drawing.Size(88, 20);
            this.CEIDataTextBox.TabIndex = 2;
            this.CEIDataTextBox.Text = "00/00/0000";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label17, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label17, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label17, null);
            this.radarCommandList.SetCommand(this.label17, null);
            this.label17.Location = new System.Drawing.Point(598, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(126, 13);
            this.label17.TabIndex = 4;
            this.label17.Text = "Data de Abertura do CEI:";
            // 
            // foneRamalLabel
            // 
            this.foneRamalLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.foneRamalLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.foneRamalLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.foneRamalLabel, null);
            this.radarCommandList.SetCommand(this.foneRamalLabel, null);
            this.foneRamalLabel.Location = new System.Drawing.Point(275, 88);
            this.foneRamalLabel.Name = "foneRamalLabel";
            this.foneRamalLabel.Size = new System.Drawing.Size(40, 13);
            this.foneRamalLabel.TabIndex = 23;
            this.foneRamalLabel.Text = "Ramal:";
            this.foneRamalLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // foneRamalTextBox
            // 
            this.formDataBinder.SetBindActions(this.foneRamalTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.foneRamalTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.foneRamalTextBox, null);
            this.radarCommandList.SetCommand(this.foneRamalTextBox, null);
            this.foneRamalTextBox.Location = new System.Drawing.Point(333, 81);
            this.foneRamalTextBox.MaxLength = 6;
            this.foneRamalTextBox.Name = "foneRamalTextBox";
            this.foneRamalTextBox.Numerico = true;
            this.foneRamalTextBox.Size = new System.Drawing.Size(78, 20);
            this.foneRamalTextBox.TabIndex = 12;
            // 
            // faxRamalLabel
            // 
            this.faxRamalLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.faxRamalLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.faxRamalLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.faxRamalLabel, null);
            this.radarCommandList.SetCommand(this.faxRamalLabel, null);
            this.faxRamalLabel.Location = new System.Drawing.Point(686, 88);
            this.faxRamalLabel.Name = "faxRamalLabel";
            this.faxRamalLabel.Size = new System.Drawing.Size(40, 13);
            this.faxRamalLabel.TabIndex = 28;
            this.faxRamalLabel.Text = "Ramal:";
            this.faxRamalLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // faxRamalTextBox
            // 
            this.formDataBinder.SetBindActions(this.faxRamalTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.faxRamalTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.faxRamalTextBox, null);
            this.radarCommandList.SetCommand(this.faxRamalTextBox, null);
            this.faxRamalTextBox.Location = new System.Drawing.Point(750, 81);
            this.faxRamalTextBox.MaxLength = 6;
            this.faxRamalTextBox.Name = "faxRamalTextBox";
            this.faxRamalTextBox.Numerico = true;
            this.faxRamalTextBox.Size = new System.Drawing.Size(88, 20);
            this.faxRamalTextBox.TabIndex = 15;
            // 
            // tipoLogradouroComboBox
            // 
            this.tipoLogradouroComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoLogradouroComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoLogradouroComboBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.tipoLogradouroComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.tipoLogradouroComboBox, null);
            this.radarCommandList.SetCommand(this.tipoLogradouroComboBox, null);
            this.tipoLogradouroComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoLogradouroComboBox.Filtro = new string[0];
            this.tipoLogradouroComboBox.FormattingEnabled = true;
            this.tipoLogradouroComboBox.Location = new System.Drawing.Point(101, 28);
            this.tipoLogradouroComboBox.Name = "tipoLogradouroComboBox";
            this.tipoLogradouroComboBox.Size = new System.Drawing.Size(121, 21);
            this.tipoLogradouroComboBox.TabIndex = 3;
            // 
            // emailTerceiroTextBox
            // 
            this.formDataBinder.SetBindActions(this.emailTerceiroTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.emailTerceiroTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.emailTerceiroTextBox, null);
            this.radarCommandList.SetCommand(this.emailTerceiroTextBox, null);
            this.emailTerceiroTextBox.Location = new System.Drawing.Point(101, 159);
            this.emailTerceiroTextBox.Name = "emailTerceiroTextBox";
            this.emailTerceiroTextBox.Size = new System.Drawing.Size(256, 20);
            this.emailTerceiroTextBox.TabIndex = 22;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.radarCommandList.SetCommand(this.label5, null);
            this.label5.Location = new System.Drawing.Point(8, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "E-mail:";
            // 
            // groupBox1
            // 
            this.formDataBinder.SetBindActions(this.groupBox1, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.groupBox1, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.groupBox1, null);
            this.radarCommandList.SetCommand(this.groupBox1, null);
            this.groupBox1.Controls.Add(this.municipioLabel);
            this.groupBox1.Controls.Add(this.ric_dataExpedicaoTextBox);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.ric_municipioTextBox);
            this.groupBox1.Controls.Add(this.ric_ufComboBox);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.ric_orgaoEmissorTextBox);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.ric_numeroTextBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 185);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(836, 74);
            this.groupBox1.TabIndex = 45;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "RIC";
            // 
            // municipioLabel
            // 
            this.formDataBinder.SetBindActions(this.municipioLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.municipioLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.municipioLabel, null);
            this.radarCommandList.SetCommand(this.municipioLabel, null);
            this.municipioLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.municipioLabel.Location = new System.Drawing.Point(643, 24);
            this.municipioLabel.Name = "municipioLabel";
            this.municipioLabel.Size = new System.Drawing.Size(107, 15);
            this.municipioLabel.TabIndex = 5;
            // 
            // ric_dataExpedicaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.ric_dataExpedicaoTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.ric_dataExpedicaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.ric_dataExpedicaoTextBox, null);
            this.radarCommandList.SetCommand(this.ric_dataExpedicaoTextBox, null);
            this.ric_dataExpedicaoTextBox.Location = new System.Drawing.Point(112, 45);
            this.ric_dataExpedicaoTextBox.Name = "ric_dataExpedicaoTextBox";
            this.ric_dataExpedicaoTextBox.Size = new System.Drawing.Size(88, 20);
            this.ric_dataExpedicaoTextBox.TabIndex = 8;
            this.ric_dataExpedicaoTextBox.Text = "00/00/0000";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label16, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label16, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label16, null);
            this.radarCommandList.SetCommand(this.label16, null);
            this.label16.Location = new System.Drawing.Point(6, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(86, 13);
            this.label16.TabIndex = 9;
            this.label16.Text = "Data Expedição:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label15, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label15, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label15, null);
            this.radarCommandList.SetCommand(this.label15, null);
            this.label15.Location = new System.Drawing.Point(484, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "Município:";
            // 
            // ric_municipioTextBox
            // 
            this.formDataBinder.SetBindActions(this.ric_municipioTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.ric_municipioTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.ric_municipioTextBox, null);
            this.radarCommandList.SetCommand(this.ric_municipioTextBox, null);
            this.ric_municipioTextBox.DescricaoLabel = this.municipioLabel;
            this.ric_municipioTextBox.EstadosComboBox = this.ric_ufComboBox;
            this.ric_municipioTextBox.GeneroMasculino = true;
            this.ric_municipioTextBox.Location = new System.Drawing.Point(561, 19);
            this.ric_municipioTextBox.Name = "ric_municipioTextBox";
            this.ric_municipioTextBox.Size = new System.Drawing.Size(76, 20);
            this.ric_municipioTextBox.TabIndex = 4;
            // 
            // ric_ufComboBox
            // 
            this.ric_ufComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ric_ufComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.ric_ufComboBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.ric_ufComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.ric_ufComboBox, null);
            this.radarCommandList.SetCommand(this.ric_ufComboBox, null);
            this.ric_ufComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ric_ufComboBox.Enabled = false;
            this.ric_ufComboBox.Location = new System.Drawing.Point(780, 18);
            this.ric_ufComboBox.MaxDropDownItems = 28;
            this.ric_ufComboBox.MaxLength = 2;
            this.ric_ufComboBox.Name = "ric_ufComboBox";
            this.ric_ufComboBox.Size = new System.Drawing.Size(50, 21);
            this.ric_ufComboBox.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label14, null);
            this.radarCommandList.SetCommand(this.label14, null);
            this.label14.Location = new System.Drawing.Point(750, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "UF:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label13, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label13, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label13, null);
            this.radarCommandList.SetCommand(this.label13, null);
            this.label13.Location = new System.Drawing.Point(218, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(78, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Órgão Emissor:";
            // 
            // ric_orgaoEmissorTextBox
            // 
            this.formDataBinder.SetBindActions(this.ric_orgaoEmissorTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.ric_orgaoEmissorTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.ric_orgaoEmissorTextBox, null);
            this.radarCommandList.SetCommand(this.ric_orgaoEmissorTextBox, null);
            this.ric_orgaoEmissorTextBox.Location = new System.Drawing.Point(318, 19);
            this.ric_orgaoEmissorTextBox.MaxLength = 8;
            this.ric_orgaoEmissorTextBox.Name = "ric_orgaoEmissorTextBox";
            this.ric_orgaoEmissorTextBox.Size = new System.Drawing.Size(139, 20);
            this.ric_orgaoEmissorTextBox.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label12, null);
            this.radarCommandList.SetCommand(this.label12, null);
            this.label12.Location = new System.Drawing.Point(6, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Número:";
            // 
            // ric_numeroTextBox
            // 
            this.formDataBinder.SetBindActions(this.ric_numeroTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.ric_numeroTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.ric_numeroTextBox, null);
            this.radarCommandList.SetCommand(this.ric_numeroTextBox, null);
            this.ric_numeroTextBox.Location = new System.Drawing.Point(112, 19);
            this.ric_numeroTextBox.MaxLength = 15;
            this.ric_numeroTextBox.Name = "ric_numeroTextBox";
            this.ric_numeroTextBox.Size = new System.Drawing.Size(100, 20);
            this.ric_numeroTextBox.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label11, null);
            this.radarCommandList.SetCommand(this.label11, null);
            this.label11.Location = new System.Drawing.Point(485, 136);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 13);
            this.label11.TabIndex = 41;
            this.label11.Text = "Emissão:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label10, null);
            this.radarCommandList.SetCommand(this.label10, null);
            this.label10.Location = new System.Drawing.Point(384, 136);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 39;
            this.label10.Text = "UF:";
            // 
            // rg_ufComboBox
            // 
            this.rg_ufComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.rg_ufComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.rg_ufComboBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.rg_ufComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.rg_ufComboBox, null);
            this.radarCommandList.SetCommand(this.rg_ufComboBox, null);
            this.rg_ufComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rg_ufComboBox.Location = new System.Drawing.Point(414, 133);
            this.rg_ufComboBox.MaxDropDownItems = 28;
            this.rg_ufComboBox.MaxLength = 2;
            this.rg_ufComboBox.Name = "rg_ufComboBox";
            this.rg_ufComboBox.Size = new System.Drawing.Size(50, 21);
            this.rg_ufComboBox.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label9, null);
            this.radarCommandList.SetCommand(this.label9, null);
            this.label9.Location = new System.Drawing.Point(221, 136);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 37;
            this.label9.Text = "Órgão:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label8, null);
            this.radarCommandList.SetCommand(this.label8, null);
            this.label8.Location = new System.Drawing.Point(8, 140);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 13);
            this.label8.TabIndex = 35;
            this.label8.Text = "RG:";
            // 
            // rg_emissaoDataTextBox
            // 
            this.formDataBinder.SetBindActions(this.rg_emissaoDataTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.rg_emissaoDataTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.rg_emissaoDataTextBox, null);
            this.radarCommandList.SetCommand(this.rg_emissaoDataTextBox, null);
            this.rg_emissaoDataTextBox.Location = new System.Drawing.Point(557, 133);
            this.rg_emissaoDataTextBox.Name = "rg_emissaoDataTextBox";
            this.rg_emissaoDataTextBox.Size = new System.Drawing.Size(88, 20);
            this.rg_emissaoDataTextBox.TabIndex = 21;
            this.rg_emissaoDataTextBox.Text = "00/00/0000";
            // 
            // rg_orgaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.rg_orgaoTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.rg_orgaoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.rg_orgaoTextBox, null);
            this.radarCommandList.SetCommand(this.rg_orgaoTextBox, null);
            this.rg_orgaoTextBox.Location = new System.Drawing.Point(275, 133);
            this.rg_orgaoTextBox.Name = "rg_orgaoTextBox";
            this.rg_orgaoTextBox.Size = new System.Drawing.Size(82, 20);
            this.rg_orgaoTextBox.TabIndex = 19;
            // 
            // rgTextBox
            // 
            this.formDataBinder.SetBindActions(this.rgTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.rgTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.rgTextBox, null);
            this.radarCommandList.SetCommand(this.rgTextBox, null);
            this.rgTextBox.Location = new System.Drawing.Point(101, 133);
            this.rgTextBox.Name = "rgTextBox";
            this.rgTextBox.Size = new System.Drawing.Size(100, 20);
            this.rgTextBox.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label7, null);
            this.radarCommandList.SetCommand(this.label7, null);
            this.label7.Location = new System.Drawing.Point(669, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 33;
            this.label7.Text = "Nascimento:";
            // 
            // nascimentoDataTextBox
            // 
            this.formDataBinder.SetBindActions(this.nascimentoDataTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.nascimentoDataTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.nascimentoDataTextBox, null);
            this.radarCommandList.SetCommand(this.nascimentoDataTextBox, null);
            this.nascimentoDataTextBox.Location = new System.Drawing.Point(750, 107);
            this.nascimentoDataTextBox.Name = "nascimentoDataTextBox";
            this.nascimentoDataTextBox.Size = new System.Drawing.Size(88, 20);
            this.nascimentoDataTextBox.TabIndex = 17;
            this.nascimentoDataTextBox.Text = "00/00/0000";
            // 
            // inscricaoMascaraTextBox
            // 
            this.formDataBinder.SetBindActions(this.inscricaoMascaraTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.inscricaoMascaraTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inscricaoMascaraTextBox, null);
            this.radarCommandList.SetCommand(this.inscricaoMascaraTextBox, null);
            this.inscricaoMascaraTextBox.Location = new System.Drawing.Point(321, 3);
            this.inscricaoMascaraTextBox.Mascara = "";
            this.inscricaoMascaraTextBox.MensagemErro = null;
            this.inscricaoMascaraTextBox.MostrarMascaraSempre = true;
            this.inscricaoMascaraTextBox.Name = "inscricaoMascaraTextBox";
            this.inscricaoMascaraTextBox.Size = new System.Drawing.Size(131, 20);
            this.inscricaoMascaraTextBox.TabIndex = 1;
            this.inscricaoMascaraTextBox.TextoNaoFormatado = "";
            this.inscricaoMascaraTextBox.TipoDigito = WK.Radar.Windows.TipoDigito.Unico;
            this.inscricaoMascaraTextBox.ValidaZero = false;
            // 
            // descricaoContaLabel
            // 
            this.descricaoContaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoContaLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.descricaoContaLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.descricaoContaLabel, null);
            this.radarCommandList.SetCommand(this.descricaoContaLabel, null);
            this.descricaoContaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoContaLabel.Location = new System.Drawing.Point(205, 107);
            this.descricaoContaLabel.Name = "descricaoContaLabel";
            this.descricaoContaLabel.Size = new System.Drawing.Size(394, 20);
            this.descricaoContaLabel.TabIndex = 32;
            this.descricaoContaLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // faxFoneTextBox
            // 
            this.formDataBinder.SetBindActions(this.faxFoneTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.faxFoneTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.faxFoneTextBox, null);
            this.radarCommandList.SetCommand(this.faxFoneTextBox, null);
            this.faxFoneTextBox.Location = new System.Drawing.Point(575, 81);
            this.faxFoneTextBox.Name = "faxFoneTextBox";
            this.faxFoneTextBox.Numerico = true;
            this.faxFoneTextBox.Size = new System.Drawing.Size(110, 20);
            this.faxFoneTextBox.TabIndex = 14;
            // 
            // faxDDDTextBox
            // 
            this.formDataBinder.SetBindActions(this.faxDDDTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.faxDDDTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.faxDDDTextBox, null);
            this.radarCommandList.SetCommand(this.faxDDDTextBox, null);
            this.faxDDDTextBox.Location = new System.Drawing.Point(521, 81);
            this.faxDDDTextBox.MaxLength = 5;
            this.faxDDDTextBox.Name = "faxDDDTextBox";
            this.faxDDDTextBox.Numerico = true;
            this.faxDDDTextBox.Size = new System.Drawing.Size(48, 20);
            this.faxDDDTextBox.TabIndex = 13;
            // 
            // foneFoneTextBox
            // 
            this.formDataBinder.SetBindActions(this.foneFoneTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.foneFoneTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.foneFoneTextBox, null);
            this.radarCommandList.SetCommand(this.foneFoneTextBox, null);
            this.foneFoneTextBox.Location = new System.Drawing.Point(155, 81);
            this.foneFoneTextBox.MaxLength = 20;
            this.foneFoneTextBox.Name = "foneFoneTextBox";
            this.foneFoneTextBox.Numerico = true;
            this.foneFoneTextBox.Size = new System.Drawing.Size(114, 20);
            this.foneFoneTextBox.TabIndex = 11;
            // 
            // foneDDDTextBox
            // 
            this.formDataBinder.SetBindActions(this.foneDDDTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.foneDDDTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.foneDDDTextBox, null);
            this.radarCommandList.SetCommand(this.foneDDDTextBox, null);
            this.foneDDDTextBox.Location = new System.Drawing.Point(101, 81);
            this.foneDDDTextBox.MaxLength = 5;
            this.foneDDDTextBox.Name = "foneDDDTextBox";
            this.foneDDDTextBox.Numerico = true;
            this.foneDDDTextBox.Size = new System.Drawing.Size(48, 20);
            this.foneDDDTextBox.TabIndex = 10;
            // 
            // contaTextBox
            // 
            this.formDataBinder.SetBindActions(this.contaTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.contaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.contaTextBox, null);
            this.radarCommandList.SetCommand(this.contaTextBox, null);
            this.contaTextBox.DescricaoLabel = this.descricaoContaLabel;
            this.contaTextBox.GeneroMasculino = true;
            this.contaTextBox.Location = new System.Drawing.Point(101, 107);
            this.contaTextBox.Name = "contaTextBox";
            this.contaTextBox.Size = new System.Drawing.Size(100, 20);
            this.contaTextBox.TabIndex = 16;
            // 
            // cidadeTextBox
            // 
            this.formDataBinder.SetBindActions(this.cidadeTextBox, WK.Windows.Forms.DataBindActions.Read | WK.Windows.Forms.DataBindActions.Write);
            this.formDataBinder.SetBindFormat(this.cidadeTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cidadeTextBox, "");
            this.radarCommandList.SetCommand(this.cidadeTextBox, null);
            this.cidadeTextBox.DescricaoLabel = this.descricaoCidadeLabel;
            this.cidadeTextBox.EstadosComboBox = null;
            this.cidadeTextBox.GeneroMasculino = true;
            this.cidadeTextBox.Location = new System.Drawing.Point(521, 55);
            this.cidadeTextBox.Name = "cidadeTextBox";
            this.cidadeTextBox.Size = new System.Drawing.Size(76, 20);
            this.cidadeTextBox.TabIndex = 9;
            // 
            // descricaoCidadeLabel
            // 
            this.descricaoCidadeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoCidadeLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.descricaoCidadeLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.descricaoCidadeLabel, null);
            this.radarCommandList.SetCommand(this.descricaoCidadeLabel, null);
            this.descricaoCidadeLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoCidadeLabel.Location = new System.Drawing.Point(603, 62);
            this.descricaoCidadeLabel.Name = "descricaoCidadeLabel";
            this.descricaoCidadeLabel.Size = new System.Drawing.Size(235, 13);
            this.descricaoCidadeLabel.TabIndex = 17;
            this.descricaoCidadeLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // contaLabel
            // 
            this.contaLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.contaLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.contaLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.contaLabel, null);
            this.radarCommandList.SetCommand(this.contaLabel, null);
            this.contaLabel.Location = new System.Drawing.Point(8, 114);
            this.contaLabel.Name = "contaLabel";
            this.contaLabel.Size = new System.Drawing.Size(38, 13);
            this.contaLabel.TabIndex = 30;
            this.contaLabel.Text = "Conta:";
            this.contaLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // telefoneLabel
            // 
            this.telefoneLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.telefoneLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.telefoneLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.telefoneLabel, null);
            this.radarCommandList.SetCommand(this.telefoneLabel, null);
            this.telefoneLabel.Location = new System.Drawing.Point(8, 88);
            this.telefoneLabel.Name = "telefoneLabel";
            this.telefoneLabel.Size = new System.Drawing.Size(52, 13);
            this.telefoneLabel.TabIndex = 20;
            this.telefoneLabel.Text = "Telefone:";
            this.telefoneLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // faxLabel
            // 
            this.faxLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.faxLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.faxLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.faxLabel, null);
            this.radarCommandList.SetCommand(this.faxLabel, null);
            this.faxLabel.Location = new System.Drawing.Point(456, 88);
            this.faxLabel.Name = "faxLabel";
            this.faxLabel.Size = new System.Drawing.Size(27, 13);
            this.faxLabel.TabIndex = 25;
            this.faxLabel.Text = "Fax:";
            this.faxLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cepTextBox
            // 
            this.formDataBinder.SetBindActions(this.cepTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.cepTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cepTextBox, null);
            this.radarCommandList.SetCommand(this.cepTextBox, null);
            this.cepTextBox.Location = new System.Drawing.Point(333, 55);
            this.cepTextBox.Mascara = "#####-###";
            this.cepTextBox.MensagemErro = "Campo inválido.";
            this.cepTextBox.MostrarMascaraSempre = true;
            this.cepTextBox.Name = "cepTextBox";
            this.cepTextBox.Size = new System.Drawing.Size(78, 20);
            this.cepTextBox.TabIndex = 8;
            this.cepTextBox.Text = "------";
            this.cepTextBox.TextoNaoFormatado = "-----";
            this.cepTextBox.ValidaZero = false;
            // 
            // cepLabel
            // 
            this.cepLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.cepLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.cepLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cepLabel, null);
            this.radarCommandList.SetCommand(this.cepLabel, null);
            this.cepLabel.Location = new System.Drawing.Point(275, 62);
            this.cepLabel.Name = "cepLabel";
            this.cepLabel.Size = new System.Drawing.Size(29, 13);
            this.cepLabel.TabIndex = 18;
            this.cepLabel.Text = "Cep:";
            this.cepLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cidadeLabel
            // 
            this.cidadeLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.cidadeLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.cidadeLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cidadeLabel, null);
            this.radarCommandList.SetCommand(this.cidadeLabel, null);
            this.cidadeLabel.Location = new System.Drawing.Point(456, 62);
            this.cidadeLabel.Name = "cidadeLabel";
            this.cidadeLabel.Size = new System.Drawing.Size(57, 13);
            this.cidadeLabel.TabIndex = 15;
            this.cidadeLabel.Text = "Município:";
            this.cidadeLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // bairroLabel
            // 
            this.bairroLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.bairroLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.bairroLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.bairroLabel, null);
            this.radarCommandList.SetCommand(this.bairroLabel, null);
            this.bairroLabel.Location = new System.Drawing.Point(8, 62);
            this.bairroLabel.Name = "bairroLabel";
            this.bairroLabel.Size = new System.Drawing.Size(37, 13);
            this.bairroLabel.TabIndex = 13;
            this.bairroLabel.Text = "Bairro:";
            this.bairroLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // bairroTextBox
            // 
            this.formDataBinder.SetBindActions(this.bairroTextBox, WK.Windows.Forms.DataBindActions.Read | WK.Windows.Forms.DataBindActions.Write);
            this.formDataBinder.SetBindFormat(this.bairroTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.bairroTextBox, "");
            this.radarCommandList.SetCommand(this.bairroTextBox, null);
            this.bairroTextBox.Location = new System.Drawing.Point(101, 55);
            this.bairroTextBox.Name = "bairroTextBox";
            this.bairroTextBox.Size = new System.Drawing.Size(168, 20);
            this.bairroTextBox.TabIndex = 7;
            // 
            // complementoTextBox
            // 
            this.formDataBinder.SetBindActions(this.complementoTextBox, WK.Windows.Forms.DataBindActions.Read | WK.Windows.Forms.DataBindActions.Write);
            this.formDataBinder.SetBindFormat(this.complementoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.complementoTextBox, "");
            this.radarCommandList.SetCommand(this.complementoTextBox, null);
            this.complementoTextBox.Location = new System.Drawing.Point(750, 29);
            this.complementoTextBox.Name = "complementoTextBox";
            this.complementoTextBox.Size = new System.Drawing.Size(88, 20);
            this.complementoTextBox.TabIndex = 6;
            // 
            // enderecoLabel
            // 
            this.enderecoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.enderecoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.enderecoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.enderecoLabel, null);
            this.radarCommandList.SetCommand(this.enderecoLabel, null);
            this.enderecoLabel.Location = new System.Drawing.Point(8, 36);
            this.enderecoLabel.Name = "enderecoLabel";
            this.enderecoLabel.Size = new System.Drawing.Size(56, 13);
            this.enderecoLabel.TabIndex = 6;
            this.enderecoLabel.Text = "Endereço:";
            this.enderecoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // enderecoTextBox
            // 
            this.formDataBinder.SetBindActions(this.enderecoTextBox, WK.Windows.Forms.DataBindActions.Read | WK.Windows.Forms.DataBindActions.Write);
            this.formDataBinder.SetBindFormat(this.enderecoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.enderecoTextBox, "");
            this.radarCommandList.SetCommand(this.enderecoTextBox, null);
            this.enderecoTextBox.Location = new System.Drawing.Point(226, 29);
            this.enderecoTextBox.Name = "enderecoTextBox";
            this.enderecoTextBox.Size = new System.Drawing.Size(226, 20);
            this.enderecoTextBox.TabIndex = 4;
            // 
            // numeroTextBox
            // 
            this.formDataBinder.SetBindActions(this.numeroTextBox, WK.Windows.Forms.DataBindActions.Read | WK.Windows.Forms.DataBindActions.Write);
            this.formDataBinder.SetBindFormat(this.numeroTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.numeroTextBox, "");
            this.radarCommandList.SetCommand(this.numeroTextBox, null);
            this.numeroTextBox.Location = new System.Drawing.Point(521, 29);
            this.numeroTextBox.Name = "numeroTextBox";
            this.numeroTextBox.Numerico = true;
            this.numeroTextBox.Size = new System.Drawing.Size(40, 20);
            this.numeroTextBox.TabIndex = 5;
            // 
            // numeroLabel
            // 
            this.numeroLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.numeroLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.numeroLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.numeroLabel, null);
            this.radarCommandList.SetCommand(this.numeroLabel, null);
            this.numeroLabel.Location = new System.Drawing.Point(456, 36);
            this.numeroLabel.Name = "numeroLabel";
            this.numeroLabel.Size = new System.Drawing.Size(47, 13);
            this.numeroLabel.TabIndex = 9;
            this.numeroLabel.Text = "Número:";
            this.numeroLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tipoInscricaoComboBox
            // 
            this.tipoInscricaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoInscricaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoInscricaoComboBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.tipoInscricaoComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.tipoInscricaoComboBox, null);
            this.radarCommandList.SetCommand(this.tipoInscricaoComboBox, null);
            this.tipoInscricaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoInscricaoComboBox.Filtro = new string[0];
            this.tipoInscricaoComboBox.Location = new System.Drawing.Point(101, 2);
            this.tipoInscricaoComboBox.Name = "tipoInscricaoComboBox";
            this.tipoInscricaoComboBox.Size = new System.Drawing.Size(121, 21);
            this.tipoInscricaoComboBox.TabIndex = 0;
            this.tipoInscricaoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoInscricaoComboBox_SelectedIndexChanged);
            // 
            // tipoInscricaoLabel
            // 
            this.tipoInscricaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.tipoInscricaoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.tipoInscricaoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.tipoInscricaoLabel, null);
            this.radarCommandList.SetCommand(this.tipoInscricaoLabel, null);
            this.tipoInscricaoLabel.Location = new System.Drawing.Point(8, 10);
            this.tipoInscricaoLabel.Name = "tipoInscricaoLabel";
            this.tipoInscricaoLabel.Size = new System.Drawing.Size(77, 13);
            this.tipoInscricaoLabel.TabIndex = 0;
            this.tipoInscricaoLabel.Text = "Tipo Inscrição:";
            this.tipoInscricaoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // complementoLabel
            // 
            this.complementoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.complementoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.complementoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.complementoLabel, null);
            this.radarCommandList.SetCommand(this.complementoLabel, null);
            this.complementoLabel.Location = new System.Drawing.Point(598, 36);
            this.complementoLabel.Name = "complementoLabel";
            this.complementoLabel.Size = new System.Drawing.Size(74, 13);
            this.complementoLabel.TabIndex = 11;
            this.complementoLabel.Text = "Complemento:";
            this.complementoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // inscricaoLabel
            // 
            this.inscricaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.inscricaoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.inscricaoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.inscricaoLabel, null);
            this.radarCommandList.SetCommand(this.inscricaoLabel, null);
            this.inscricaoLabel.Location = new System.Drawing.Point(257, 10);
            this.inscricaoLabel.Name = "inscricaoLabel";
            this.inscricaoLabel.Size = new System.Drawing.Size(53, 13);
            this.inscricaoLabel.TabIndex = 2;
            this.inscricaoLabel.Text = "Inscrição:";
            this.inscricaoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // todosPanel
            // 
            this.todosPanel.Controls.Add(this.panel1);
            this.todosPanel.Controls.Add(this.nomeTextBox);
            this.todosPanel.Controls.Add(this.caracteristicaComboBox);
            this.todosPanel.Controls.Add(this.grupoRadioButton);
            this.todosPanel.Controls.Add(this.terceiroRadioButton);
            this.todosPanel.Controls.Add(this.codigoLabel);
            this.todosPanel.Controls.Add(this.nomeLabel);
            this.todosPanel.Controls.Add(this.tipoLabel);
            this.todosPanel.Controls.Add(this.classificacaoTextBox);
            this.todosPanel.Controls.Add(this.codigoTextBox);
            this.todosPanel.Controls.Add(this.classificacaoLabel);
            this.todosPanel.Controls.Add(this.novoCodigoTextBox);
            this.todosPanel.Controls.Add(this.novoCodigoLabel);
            this.todosPanel.Controls.Add(this.caracteristicaLabel);
            this.todosPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.todosPanel.Location = new System.Drawing.Point(0, 0);
            this.todosPanel.Name = "todosPanel";
            this.todosPanel.Size = new System.Drawing.Size(898, 111);
            this.todosPanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.instituicaoEnsinoRadioButton);
            this.panel1.Controls.Add(this.agenteIntegracaoRadioButton);
            this.panel1.Location = new System.Drawing.Point(416, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(331, 21);
            this.panel1.TabIndex = 11;
            // 
            // instituicaoEnsinoRadioButton
            // 
            this.instituicaoEnsinoRadioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.instituicaoEnsinoRadioButton, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.instituicaoEnsinoRadioButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.instituicaoEnsinoRadioButton, null);
            this.radarCommandList.SetCommand(this.instituicaoEnsinoRadioButton, null);
            this.instituicaoEnsinoRadioButton.Location = new System.Drawing.Point(3, 2);
            this.instituicaoEnsinoRadioButton.Name = "instituicaoEnsinoRadioButton";
            this.instituicaoEnsinoRadioButton.Size = new System.Drawing.Size(123, 17);
            this.instituicaoEnsinoRadioButton.TabIndex = 0;
            this.instituicaoEnsinoRadioButton.TabStop = true;
            this.instituicaoEnsinoRadioButton.Text = "Instituição de Ensino";
            this.instituicaoEnsinoRadioButton.UseVisualStyleBackColor = true;
            // 
            // agenteIntegracaoRadioButton
            // 
            this.agenteIntegracaoRadioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.agenteIntegracaoRadioButton, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.agenteIntegracaoRadioButton, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.agenteIntegracaoRadioButton, null);
            this.radarCommandList.SetCommand(this.agenteIntegracaoRadioButton, null);
            this.agenteIntegracaoRadioButton.Location = new System.Drawing.Point(159, 2);
            this.agenteIntegracaoRadioButton.Name = "agenteIntegracaoRadioButton";
            this.agenteIntegracaoRadioButton.Size = new System.Drawing.Size(128, 17);
            this.agenteIntegracaoRadioButton.TabIndex = 1;
            this.agenteIntegracaoRadioButton.TabStop = true;
            this.agenteIntegracaoRadioButton.Text = "Agente de Integração";
            this.agenteIntegracaoRadioButton.UseVisualStyleBackColor = true;
            // 
            // caracteristicaComboBox
            // 
            this.caracteristicaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.caracteristicaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.caracteristicaComboBox, WK.Windows.Forms.DataBindActions.Read | WK.Windows.Forms.DataBindActions.Write);
            this.formDataBinder.SetBindFormat(this.caracteristicaComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.caracteristicaComboBox, "");
            this.radarCommandList.SetCommand(this.caracteristicaComboBox, null);
            this.caracteristicaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.caracteristicaComboBox.Filtro = new string[0];
            this.caracteristicaComboBox.Location = new System.Drawing.Point(416, 33);
            this.caracteristicaComboBox.MaxDropDownItems = 12;
            this.caracteristicaComboBox.Name = "caracteristicaComboBox";
            this.caracteristicaComboBox.OrdenacaoAlfabetica = true;
            this.caracteristicaComboBox.Size = new System.Drawing.Size(422, 21);
            this.caracteristicaComboBox.TabIndex = 8;
            this.caracteristicaComboBox.SelectionChangeCommitted += new System.EventHandler(this.caracteristicaComboBox_SelectionChangeCommitted);
            // 
            // caracteristicaLabel
            // 
            this.caracteristicaLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.caracteristicaLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.caracteristicaLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.caracteristicaLabel, null);
            this.radarCommandList.SetCommand(this.caracteristicaLabel, null);
            this.caracteristicaLabel.Location = new System.Drawing.Point(320, 41);
            this.caracteristicaLabel.Name = "caracteristicaLabel";
            this.caracteristicaLabel.Size = new System.Drawing.Size(76, 13);
            this.caracteristicaLabel.TabIndex = 7;
            this.caracteristicaLabel.Text = "Característica:";
            this.caracteristicaLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // complementoTabPage
            // 
            this.complementoTabPage.AutoScroll = true;
            this.complementoTabPage.Controls.Add(this.descricaoOcorrenciaLabel);
            this.complementoTabPage.Controls.Add(this.descricaoCategoriaSefipLabel);
            this.complementoTabPage.Controls.Add(this.descricaoCargoLabel);
            this.complementoTabPage.Controls.Add(this.descricaoDepartamentoLabel);
            this.complementoTabPage.Controls.Add(this.label6);
            this.complementoTabPage.Controls.Add(this.departamentoTextBox1);
            this.complementoTabPage.Controls.Add(this.transportadorComboBox);
            this.complementoTabPage.Controls.Add(this.categoriaTextBox);
            this.complementoTabPage.Controls.Add(this.labelTranspAutonomo);
            this.complementoTabPage.Controls.Add(this.ocorrenciaTextBox);
            this.complementoTabPage.Controls.Add(this.labelOcorrencia);
            this.complementoTabPage.Controls.Add(this.categoriaSefipLabel);
            this.complementoTabPage.Controls.Add(this.nacionalidadeComboBox);
            this.complementoTabPage.Controls.Add(this.grauInstrucaoComboBox);
            this.complementoTabPage.Controls.Add(this.grauInstrucaoLabel);
            this.complementoTabPage.Controls.Add(this.sexoComboBox);
            this.complementoTabPage.Controls.Add(this.sexoLabel);
            this.complementoTabPage.Controls.Add(this.documentosGroupBox);
            this.complementoTabPage.Controls.Add(this.cargoLabel);
            this.complementoTabPage.Controls.Add(this.nacionalidadeLabel);
            this.complementoTabPage.Controls.Add(this.cargoTextBox);
            this.complementoTabPage.Location = new System.Drawing.Point(4, 22);
            this.complementoTabPage.Name = "complementoTabPage";
            this.complementoTabPage.Size = new System.Drawing.Size(898, 486);
            this.complementoTabPage.TabIndex = 3;
            this.complementoTabPage.Text = "Complementos";
            this.complementoTabPage.UseVisualStyleBackColor = true;
            // 
            // descricaoOcorrenciaLabel
            // 
            this.descricaoOcorrenciaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoOcorrenciaLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.descricaoOcorrenciaLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.descricaoOcorrenciaLabel, null);
            this.radarCommandList.SetCommand(this.descricaoOcorrenciaLabel, null);
            this.descricaoOcorrenciaLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoOcorrenciaLabel.Location = new System.Drawing.Point(212, 231);
            this.descricaoOcorrenciaLabel.Name = "descricaoOcorrenciaLabel";
            this.descricaoOcorrenciaLabel.Size = new System.Drawing.Size(566, 13);
            this.descricaoOcorrenciaLabel.TabIndex = 22;
            // 
            // descricaoCategoriaSefipLabel
            // 
            this.descricaoCategoriaSefipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoCategoriaSefipLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.descricaoCategoriaSefipLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.descricaoCategoriaSefipLabel, null);
            this.radarCommandList.SetCommand(this.descricaoCategoriaSefipLabel, null);
            this.descricaoCategoriaSefipLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoCategoriaSefipLabel.Location = new System.Drawing.Point(212, 205);
            this.descricaoCategoriaSefipLabel.Name = "descricaoCategoriaSefipLabel";
            this.descricaoCategoriaSefipLabel.Size = new System.Drawing.Size(566, 13);
            this.descricaoCategoriaSefipLabel.TabIndex = 20;
            // 
            // descricaoCargoLabel
            // 
            this.descricaoCargoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoCargoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.descricaoCargoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.descricaoCargoLabel, null);
            this.radarCommandList.SetCommand(this.descricaoCargoLabel, null);
            this.descricaoCargoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoCargoLabel.Location = new System.Drawing.Point(212, 179);
            this.descricaoCargoLabel.Name = "descricaoCargoLabel";
            this.descricaoCargoLabel.Size = new System.Drawing.Size(566, 13);
            this.descricaoCargoLabel.TabIndex = 18;
            // 
            // descricaoDepartamentoLabel
            // 
            this.descricaoDepartamentoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descricaoDepartamentoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.descricaoDepartamentoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.descricaoDepartamentoLabel, null);
            this.radarCommandList.SetCommand(this.descricaoDepartamentoLabel, null);
            this.descricaoDepartamentoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoDepartamentoLabel.Location = new System.Drawing.Point(214, 153);
            this.descricaoDepartamentoLabel.Name = "descricaoDepartamentoLabel";
            this.descricaoDepartamentoLabel.Size = new System.Drawing.Size(564, 13);
            this.descricaoDepartamentoLabel.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.radarCommandList.SetCommand(this.label6, null);
            this.label6.Location = new System.Drawing.Point(4, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Departamento:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // departamentoTextBox1
            // 
            this.formDataBinder.SetBindActions(this.departamentoTextBox1, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.departamentoTextBox1, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.departamentoTextBox1, null);
            this.radarCommandList.SetCommand(this.departamentoTextBox1, null);
            this.departamentoTextBox1.DescricaoLabel = this.descricaoDepartamentoLabel;
            this.departamentoTextBox1.GeneroMasculino = true;
            this.departamentoTextBox1.Location = new System.Drawing.Point(125, 146);
            this.departamentoTextBox1.Name = "departamentoTextBox1";
            this.departamentoTextBox1.Size = new System.Drawing.Size(83, 20);
            this.departamentoTextBox1.TabIndex = 5;
            // 
            // transportadorComboBox
            // 
            this.transportadorComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.transportadorComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.transportadorComboBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.transportadorComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.transportadorComboBox, null);
            this.radarCommandList.SetCommand(this.transportadorComboBox, null);
            this.transportadorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.transportadorComboBox.Filtro = new string[0];
            this.transportadorComboBox.FormattingEnabled = true;
            this.transportadorComboBox.Location = new System.Drawing.Point(125, 250);
            this.transportadorComboBox.Name = "transportadorComboBox";
            this.transportadorComboBox.Size = new System.Drawing.Size(116, 21);
            this.transportadorComboBox.TabIndex = 9;
            // 
            // categoriaTextBox
            // 
            this.formDataBinder.SetBindActions(this.categoriaTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.categoriaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.categoriaTextBox, null);
            this.radarCommandList.SetCommand(this.categoriaTextBox, null);
            this.categoriaTextBox.ConsideraTratamentoDomestico = false;
            this.categoriaTextBox.DescricaoLabel = this.descricaoCategoriaSefipLabel;
            this.categoriaTextBox.GeneroMasculino = true;
            this.categoriaTextBox.Location = new System.Drawing.Point(125, 198);
            this.categoriaTextBox.Name = "categoriaTextBox";
            this.categoriaTextBox.Size = new System.Drawing.Size(83, 20);
            this.categoriaTextBox.SomenteDomestico = false;
            this.categoriaTextBox.TabIndex = 7;
            this.categoriaTextBox.RegistroChanged += new System.EventHandler(this.categoriaTextBox_RegistroChanged);
            // 
            // labelTranspAutonomo
            // 
            this.labelTranspAutonomo.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelTranspAutonomo, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelTranspAutonomo, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelTranspAutonomo, null);
            this.radarCommandList.SetCommand(this.labelTranspAutonomo, null);
            this.labelTranspAutonomo.Location = new System.Drawing.Point(4, 253);
            this.labelTranspAutonomo.Name = "labelTranspAutonomo";
            this.labelTranspAutonomo.Size = new System.Drawing.Size(97, 13);
            this.labelTranspAutonomo.TabIndex = 23;
            this.labelTranspAutonomo.Text = "Transp. Autônomo:";
            this.labelTranspAutonomo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // ocorrenciaTextBox
            // 
            this.formDataBinder.SetBindActions(this.ocorrenciaTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.ocorrenciaTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.ocorrenciaTextBox, null);
            this.radarCommandList.SetCommand(this.ocorrenciaTextBox, null);
            this.ocorrenciaTextBox.DescricaoLabel = this.descricaoOcorrenciaLabel;
            this.ocorrenciaTextBox.GeneroMasculino = true;
            this.ocorrenciaTextBox.Location = new System.Drawing.Point(125, 224);
            this.ocorrenciaTextBox.MaxLength = 4;
            this.ocorrenciaTextBox.Name = "ocorrenciaTextBox";
            this.ocorrenciaTextBox.Size = new System.Drawing.Size(83, 20);
            this.ocorrenciaTextBox.TabIndex = 8;
            // 
            // labelOcorrencia
            // 
            this.labelOcorrencia.AutoSize = true;
            this.formDataBinder.SetBindActions(this.labelOcorrencia, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.labelOcorrencia, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.labelOcorrencia, null);
            this.radarCommandList.SetCommand(this.labelOcorrencia, null);
            this.labelOcorrencia.Location = new System.Drawing.Point(4, 227);
            this.labelOcorrencia.Name = "labelOcorrencia";
            this.labelOcorrencia.Size = new System.Drawing.Size(62, 13);
            this.labelOcorrencia.TabIndex = 21;
            this.labelOcorrencia.Text = "Ocorrência:";
            this.labelOcorrencia.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // categoriaSefipLabel
            // 
            this.categoriaSefipLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.categoriaSefipLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.categoriaSefipLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.categoriaSefipLabel, null);
            this.radarCommandList.SetCommand(this.categoriaSefipLabel, null);
            this.categoriaSefipLabel.Location = new System.Drawing.Point(4, 201);
            this.categoriaSefipLabel.Name = "categoriaSefipLabel";
            this.categoriaSefipLabel.Size = new System.Drawing.Size(88, 13);
            this.categoriaSefipLabel.TabIndex = 19;
            this.categoriaSefipLabel.Text = "Categoria SEFIP:";
            this.categoriaSefipLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // nacionalidadeComboBox
            // 
            this.nacionalidadeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.nacionalidadeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.nacionalidadeComboBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.nacionalidadeComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.nacionalidadeComboBox, null);
            this.radarCommandList.SetCommand(this.nacionalidadeComboBox, null);
            this.nacionalidadeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nacionalidadeComboBox.Filtro = new string[0];
            this.nacionalidadeComboBox.Location = new System.Drawing.Point(125, 119);
            this.nacionalidadeComboBox.Name = "nacionalidadeComboBox";
            this.nacionalidadeComboBox.Size = new System.Drawing.Size(205, 21);
            this.nacionalidadeComboBox.TabIndex = 3;
            // 
            // grauInstrucaoComboBox
            // 
            this.grauInstrucaoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.grauInstrucaoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.grauInstrucaoComboBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.grauInstrucaoComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.grauInstrucaoComboBox, null);
            this.radarCommandList.SetCommand(this.grauInstrucaoComboBox, null);
            this.grauInstrucaoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.grauInstrucaoComboBox.Filtro = new string[0];
            this.grauInstrucaoComboBox.Location = new System.Drawing.Point(451, 119);
            this.grauInstrucaoComboBox.Name = "grauInstrucaoComboBox";
            this.grauInstrucaoComboBox.Size = new System.Drawing.Size(235, 21);
            this.grauInstrucaoComboBox.TabIndex = 4;
            // 
            // grauInstrucaoLabel
            // 
            this.grauInstrucaoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.grauInstrucaoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.grauInstrucaoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.grauInstrucaoLabel, null);
            this.radarCommandList.SetCommand(this.grauInstrucaoLabel, null);
            this.grauInstrucaoLabel.Location = new System.Drawing.Point(353, 122);
            this.grauInstrucaoLabel.Name = "grauInstrucaoLabel";
            this.grauInstrucaoLabel.Size = new System.Drawing.Size(80, 13);
            this.grauInstrucaoLabel.TabIndex = 14;
            this.grauInstrucaoLabel.Text = "Grau Instrução:";
            this.grauInstrucaoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // sexoComboBox
            // 
            this.sexoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.sexoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.sexoComboBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.sexoComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.sexoComboBox, null);
            this.radarCommandList.SetCommand(this.sexoComboBox, null);
            this.sexoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sexoComboBox.Filtro = new string[0];
            this.sexoComboBox.Location = new System.Drawing.Point(125, 92);
            this.sexoComboBox.Name = "sexoComboBox";
            this.sexoComboBox.Size = new System.Drawing.Size(205, 21);
            this.sexoComboBox.TabIndex = 2;
            // 
            // sexoLabel
            // 
            this.sexoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.sexoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.sexoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.sexoLabel, null);
            this.radarCommandList.SetCommand(this.sexoLabel, null);
            this.sexoLabel.Location = new System.Drawing.Point(4, 95);
            this.sexoLabel.Name = "sexoLabel";
            this.sexoLabel.Size = new System.Drawing.Size(34, 13);
            this.sexoLabel.TabIndex = 12;
            this.sexoLabel.Text = "Sexo:";
            this.sexoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // documentosGroupBox
            // 
            this.formDataBinder.SetBindActions(this.documentosGroupBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.documentosGroupBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.documentosGroupBox, null);
            this.radarCommandList.SetCommand(this.documentosGroupBox, null);
            this.documentosGroupBox.Controls.Add(this.dataCTPSTextBox);
            this.documentosGroupBox.Controls.Add(this.label2);
            this.documentosGroupBox.Controls.Add(this.ufCtpsComboBox);
            this.documentosGroupBox.Controls.Add(this.ufLabel);
            this.documentosGroupBox.Controls.Add(this.cpfTextBox);
            this.documentosGroupBox.Controls.Add(this.ctpsTextBox);
            this.documentosGroupBox.Controls.Add(this.serieCtpsTextBox);
            this.documentosGroupBox.Controls.Add(this.serielabel);
            this.documentosGroupBox.Controls.Add(this.ctpsLabel);
            this.documentosGroupBox.Controls.Add(this.cpfLabel);
            this.documentosGroupBox.Location = new System.Drawing.Point(7, 3);
            this.documentosGroupBox.Name = "documentosGroupBox";
            this.documentosGroupBox.Size = new System.Drawing.Size(771, 83);
            this.documentosGroupBox.TabIndex = 0;
            this.documentosGroupBox.TabStop = false;
            this.documentosGroupBox.Text = "Documentos";
            // 
            // dataCTPSTextBox
            // 
            this.formDataBinder.SetBindActions(this.dataCTPSTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.dataCTPSTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.dataCTPSTextBox, null);
            this.radarCommandList.SetCommand(this.dataCTPSTextBox, null);
            this.dataCTPSTextBox.Location = new System.Drawing.Point(594, 46);
            this.dataCTPSTextBox.Name = "dataCTPSTextBox";
            this.dataCTPSTextBox.Size = new System.Drawing.Size(85, 20);
            this.dataCTPSTextBox.TabIndex = 4;
            this.dataCTPSTextBox.Text = "00/00/0000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.radarCommandList.SetCommand(this.label2, null);
            this.label2.Location = new System.Drawing.Point(487, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Emissão:";
            // 
            // ufCtpsComboBox
            // 
            this.ufCtpsComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ufCtpsComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.ufCtpsComboBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.ufCtpsComboBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.ufCtpsComboBox, null);
            this.radarCommandList.SetCommand(this.ufCtpsComboBox, null);
            this.ufCtpsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ufCtpsComboBox.Location = new System.Drawing.Point(360, 45);
            this.ufCtpsComboBox.MaxLength = 2;
            this.ufCtpsComboBox.Name = "ufCtpsComboBox";
            this.ufCtpsComboBox.Size = new System.Drawing.Size(50, 21);
            this.ufCtpsComboBox.TabIndex = 3;
            // 
            // ufLabel
            // 
            this.ufLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.ufLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.ufLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.ufLabel, null);
            this.radarCommandList.SetCommand(this.ufLabel, null);
            this.ufLabel.Location = new System.Drawing.Point(330, 49);
            this.ufLabel.Name = "ufLabel";
            this.ufLabel.Size = new System.Drawing.Size(24, 13);
            this.ufLabel.TabIndex = 12;
            this.ufLabel.Text = "UF:";
            this.ufLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cpfTextBox
            // 
            this.formDataBinder.SetBindActions(this.cpfTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.cpfTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cpfTextBox, null);
            this.radarCommandList.SetCommand(this.cpfTextBox, null);
            this.cpfTextBox.Location = new System.Drawing.Point(118, 19);
            this.cpfTextBox.Mascara = "###.###.###/##";
            this.cpfTextBox.MascaraPadrao = WK.Radar.Windows.TipoMascaraPadrao.Contribuinte;
            this.cpfTextBox.MensagemErro = "CPF inválido.";
            this.cpfTextBox.MostrarMascaraSempre = true;
            this.cpfTextBox.Name = "cpfTextBox";
            this.cpfTextBox.Size = new System.Drawing.Size(95, 20);
            this.cpfTextBox.TabIndex = 0;
            this.cpfTextBox.Text = "../../..////";
            this.cpfTextBox.TextoNaoFormatado = "../././//";
            this.cpfTextBox.ValidaZero = true;
            // 
            // ctpsTextBox
            // 
            this.formDataBinder.SetBindActions(this.ctpsTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.ctpsTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.ctpsTextBox, null);
            this.radarCommandList.SetCommand(this.ctpsTextBox, null);
            this.ctpsTextBox.Location = new System.Drawing.Point(118, 45);
            this.ctpsTextBox.MaxLength = 8;
            this.ctpsTextBox.Name = "ctpsTextBox";
            this.ctpsTextBox.Size = new System.Drawing.Size(95, 20);
            this.ctpsTextBox.TabIndex = 1;
            // 
            // serieCtpsTextBox
            // 
            this.formDataBinder.SetBindActions(this.serieCtpsTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.serieCtpsTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.serieCtpsTextBox, null);
            this.radarCommandList.SetCommand(this.serieCtpsTextBox, null);
            this.serieCtpsTextBox.Location = new System.Drawing.Point(260, 45);
            this.serieCtpsTextBox.MaxLength = 5;
            this.serieCtpsTextBox.Name = "serieCtpsTextBox";
            this.serieCtpsTextBox.Numerico = true;
            this.serieCtpsTextBox.Size = new System.Drawing.Size(40, 20);
            this.serieCtpsTextBox.TabIndex = 2;
            // 
            // serielabel
            // 
            this.serielabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.serielabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.serielabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.serielabel, null);
            this.radarCommandList.SetCommand(this.serielabel, null);
            this.serielabel.Location = new System.Drawing.Point(220, 49);
            this.serielabel.Name = "serielabel";
            this.serielabel.Size = new System.Drawing.Size(34, 13);
            this.serielabel.TabIndex = 11;
            this.serielabel.Text = "Série:";
            this.serielabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // ctpsLabel
            // 
            this.ctpsLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.ctpsLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.ctpsLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.ctpsLabel, null);
            this.radarCommandList.SetCommand(this.ctpsLabel, null);
            this.ctpsLabel.Location = new System.Drawing.Point(6, 49);
            this.ctpsLabel.Name = "ctpsLabel";
            this.ctpsLabel.Size = new System.Drawing.Size(38, 13);
            this.ctpsLabel.TabIndex = 10;
            this.ctpsLabel.Text = "CTPS:";
            this.ctpsLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cpfLabel
            // 
            this.cpfLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.cpfLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.cpfLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cpfLabel, null);
            this.radarCommandList.SetCommand(this.cpfLabel, null);
            this.cpfLabel.Location = new System.Drawing.Point(6, 22);
            this.cpfLabel.Name = "cpfLabel";
            this.cpfLabel.Size = new System.Drawing.Size(30, 13);
            this.cpfLabel.TabIndex = 9;
            this.cpfLabel.Text = "CPF:";
            this.cpfLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cargoLabel
            // 
            this.cargoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.cargoLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.cargoLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cargoLabel, null);
            this.radarCommandList.SetCommand(this.cargoLabel, null);
            this.cargoLabel.Location = new System.Drawing.Point(4, 175);
            this.cargoLabel.Name = "cargoLabel";
            this.cargoLabel.Size = new System.Drawing.Size(38, 13);
            this.cargoLabel.TabIndex = 17;
            this.cargoLabel.Text = "Cargo:";
            this.cargoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // nacionalidadeLabel
            // 
            this.nacionalidadeLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.nacionalidadeLabel, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.nacionalidadeLabel, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.nacionalidadeLabel, null);
            this.radarCommandList.SetCommand(this.nacionalidadeLabel, null);
            this.nacionalidadeLabel.Location = new System.Drawing.Point(4, 122);
            this.nacionalidadeLabel.Name = "nacionalidadeLabel";
            this.nacionalidadeLabel.Size = new System.Drawing.Size(78, 13);
            this.nacionalidadeLabel.TabIndex = 13;
            this.nacionalidadeLabel.Text = "Nacionalidade:";
            this.nacionalidadeLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cargoTextBox
            // 
            this.formDataBinder.SetBindActions(this.cargoTextBox, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.cargoTextBox, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.cargoTextBox, null);
            this.radarCommandList.SetCommand(this.cargoTextBox, null);
            this.cargoTextBox.DescricaoLabel = this.descricaoCargoLabel;
            this.cargoTextBox.GeneroMasculino = true;
            this.cargoTextBox.Location = new System.Drawing.Point(125, 172);
            this.cargoTextBox.Name = "cargoTextBox";
            this.cargoTextBox.Size = new System.Drawing.Size(83, 20);
            this.cargoTextBox.TabIndex = 6;
            // 
            // valorTabPage
            // 
            this.valorTabPage.AutoScroll = true;
            this.valorTabPage.Location = new System.Drawing.Point(4, 22);
            this.valorTabPage.Name = "valorTabPage";
            this.valorTabPage.Size = new System.Drawing.Size(898, 486);
            this.valorTabPage.TabIndex = 2;
            this.valorTabPage.Text = "Valores";
            this.valorTabPage.UseVisualStyleBackColor = true;
            // 
            // dependentesTabPage
            // 
            this.dependentesTabPage.Controls.Add(this.dependentesUserControl);
            this.dependentesTabPage.Location = new System.Drawing.Point(4, 22);
            this.dependentesTabPage.Name = "dependentesTabPage";
            this.dependentesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dependentesTabPage.Size = new System.Drawing.Size(898, 486);
            this.dependentesTabPage.TabIndex = 4;
            this.dependentesTabPage.Text = "Dependentes";
            this.dependentesTabPage.UseVisualStyleBackColor = true;
            // 
            // dependentesUserControl
            // 
            this.dependentesUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.dependentesUserControl, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.dependentesUserControl, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.dependentesUserControl, null);
            this.radarCommandList.SetCommand(this.dependentesUserControl, null);
            this.dependentesUserControl.Location = new System.Drawing.Point(6, 6);
            this.dependentesUserControl.Name = "dependentesUserControl";
            this.dependentesUserControl.Size = new System.Drawing.Size(892, 474);
            this.dependentesUserControl.TabIndex = 0;
            this.dependentesUserControl.TipoDependentes = WK.Radar.Folha.Windows.FuncionarioUserControl.TipoDependente.DARF;
            // 
            // treeView
            // 
            this.formDataBinder.SetBindActions(this.treeView, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this.treeView, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this.treeView, null);
            this.radarCommandList.SetCommand(this.treeView, null);
            this.treeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView.Exibicao = WK.Windows.Forms.ClassificacaoTreeView.ModoExibicao.Classificacao;
            this.treeView.HideSelection = false;
            this.treeView.Location = new System.Drawing.Point(0, 27);
            this.treeView.Name = "treeView";
            this.treeView.Ordenacao = WK.Windows.Forms.ClassificacaoTreeView.TiposOrdenacao.ValorDecrescente;
            this.treeView.Size = new System.Drawing.Size(136, 686);
            this.treeView.TabIndex = 1;
            this.treeView.Tag = "";
            this.treeView.Titulo = "Terceiros";
            this.treeView.Visualizacao = WK.Windows.Forms.ClassificacaoTreeView.TiposVisualizacao.Analitica;
            this.treeView.SelecionouTerceiro += new WK.Radar.Folha.Windows.TerceiroTreeViewEventHandler(this.treeView_AfterSelect);
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.arquivoMenuItem,
            this.editarMenuItem,
            this.exibirMenuItem,
            this.ajudaMenuItem});
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.codigoRequiredValidator,
            this.codigoValidator,
            this.codigoZeroValidator,
            this.novoCodigoValidator,
            this.classificacaoFieldValidator,
            this.classificacaoValidator,
            this.nomeFieldValidator,
            this.dddTelefoneNumericValidator,
            this.dddFaxNumericValidator,
            this.caracteristicaValidator,
            this.classificacaoFormatacaoValidator,
            this.tipoInscricaoValidator,
            this.dataCEIValidator,
            this.cargoFieldValidator,
            this.ocorrenciaFieldValidator,
            this.categoriaSEFIPFieldValidator,
            this.codigoFPASFieldValidator,
            this.codigoPagamentoFieldValidator,
            this.classificacaoFilhosValidator,
            this.transportadorValidator,
            this.nascimentoRequiredFieldValidator,
            this.rgRequiredFieldValidator,
            this.enderecoValidator,
            this.inscricaoCustomValidator});
            // 
            // codigoRequiredValidator
            // 
            this.codigoRequiredValidator.ControlToValidate = this.codigoTextBox;
            this.codigoRequiredValidator.CustomMessage = false;
            this.codigoRequiredValidator.Enabled = true;
            this.codigoRequiredValidator.ErrorMessage = "É necessário informar um código";
            // 
            // codigoValidator
            // 
            this.codigoValidator.ControlToValidate = this.codigoTextBox;
            this.codigoValidator.CustomMessage = false;
            this.codigoValidator.Enabled = true;
            this.codigoValidator.ErrorMessage = "O código possui um valor que excede o tamanho permitido";
            this.codigoValidator.MaxValue = "65535";
            this.codigoValidator.MinValue = "0";
            this.codigoValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Integer;
            // 
            // codigoZeroValidator
            // 
            this.codigoZeroValidator.ControlToValidate = this.codigoTextBox;
            this.codigoZeroValidator.CustomMessage = false;
            this.codigoZeroValidator.Enabled = true;
            this.codigoZeroValidator.ErrorMessage = "O código não pode ser 0(zero)";
            this.codigoZeroValidator.MaxValue = "65535";
            this.codigoZeroValidator.MinValue = "1";
            this.codigoZeroValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Integer;
            // 
            // novoCodigoValidator
            // 
            this.novoCodigoValidator.ControlToValidate = this.novoCodigoTextBox;
            this.novoCodigoValidator.CustomMessage = false;
            this.novoCodigoValidator.Enabled = true;
            this.novoCodigoValidator.ErrorMessage = "Este código já existe.";
            this.novoCodigoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.novoCodigoValidator_CustomValidation);
            // 
            // classificacaoFieldValidator
            // 
            this.classificacaoFieldValidator.ControlToValidate = this.classificacaoTextBox;
            this.classificacaoFieldValidator.CustomMessage = false;
            this.classificacaoFieldValidator.Enabled = true;
            this.classificacaoFieldValidator.ErrorMessage = "É necessário informar uma classificação";
            // 
            // classificacaoValidator
            // 
            this.classificacaoValidator.ControlToValidate = this.classificacaoTextBox;
            this.classificacaoValidator.CustomMessage = false;
            this.classificacaoValidator.Enabled = true;
            this.classificacaoValidator.ErrorMessage = "Classificação inválida.";
            this.classificacaoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.classificacaoValidator_CustomValidation);
            // 
            // nomeFieldValidator
            // 
            this.nomeFieldValidator.ControlToValidate = this.nomeTextBox;
            this.nomeFieldValidator.CustomMessage = false;
            this.nomeFieldValidator.Enabled = true;
            this.nomeFieldValidator.ErrorMessage = "O nome deve ser preenchido";
            // 
            // dddTelefoneNumericValidator
            // 
            this.dddTelefoneNumericValidator.ControlToValidate = this.foneDDDTextBox;
            this.dddTelefoneNumericValidator.CustomMessage = false;
            this.dddTelefoneNumericValidator.Enabled = true;
            this.dddTelefoneNumericValidator.ErrorMessage = "Número DDD do campo \"Telefone\" possui um valor que excede o tamanho permitido.";
            this.dddTelefoneNumericValidator.MaxValue = null;
            this.dddTelefoneNumericValidator.MinValue = null;
            this.dddTelefoneNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Integer;
            // 
            // dddFaxNumericValidator
            // 
            this.dddFaxNumericValidator.ControlToValidate = this.faxDDDTextBox;
            this.dddFaxNumericValidator.CustomMessage = false;
            this.dddFaxNumericValidator.Enabled = true;
            this.dddFaxNumericValidator.ErrorMessage = "Número DDD do campo \"Fax\" possui um valor que excede o tamanho permitido.";
            this.dddFaxNumericValidator.MaxValue = null;
            this.dddFaxNumericValidator.MinValue = null;
            this.dddFaxNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Integer;
            // 
            // caracteristicaValidator
            // 
            this.caracteristicaValidator.ControlToValidate = this.caracteristicaComboBox;
            this.caracteristicaValidator.CustomMessage = false;
            this.caracteristicaValidator.Enabled = true;
            this.caracteristicaValidator.ErrorMessage = "É necessário informar uma característica";
            this.caracteristicaValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.caracteristicaValidator_CustomValidation);
            // 
            // classificacaoFormatacaoValidator
            // 
            this.classificacaoFormatacaoValidator.ControlToValidate = this.classificacaoTextBox;
            this.classificacaoFormatacaoValidator.CustomMessage = false;
            this.classificacaoFormatacaoValidator.Enabled = true;
            this.classificacaoFormatacaoValidator.ErrorMessage = null;
            this.classificacaoFormatacaoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.classificacaoFormatacaoValidator_CustomValidation);
            // 
            // tipoInscricaoValidator
            // 
            this.tipoInscricaoValidator.ControlToValidate = this.tipoInscricaoComboBox;
            this.tipoInscricaoValidator.CustomMessage = false;
            this.tipoInscricaoValidator.Enabled = true;
            this.tipoInscricaoValidator.ErrorMessage = "É necessário informar um tipo de inscrição";
            this.tipoInscricaoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.tipoInscricaoValidator_CustomValidation);
            // 
            // dataCEIValidator
            // 
            this.dataCEIValidator.ControlToValidate = this.CEIDataTextBox;
            this.dataCEIValidator.CustomMessage = false;
            this.dataCEIValidator.Enabled = true;
            this.dataCEIValidator.ErrorMessage = "É necessário informar uma data de CEI";
            this.dataCEIValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.dataCEIValidatorValidator_CustomValidation);
            // 
            // cargoFieldValidator
            // 
            this.cargoFieldValidator.ControlToValidate = this.cargoTextBox;
            this.cargoFieldValidator.CustomMessage = false;
            this.cargoFieldValidator.Enabled = true;
            this.cargoFieldValidator.ErrorMessage = "É necessário informar um cargo";
            // 
            // ocorrenciaFieldValidator
            // 
            this.ocorrenciaFieldValidator.ControlToValidate = this.ocorrenciaTextBox;
            this.ocorrenciaFieldValidator.CustomMessage = false;
            this.ocorrenciaFieldValidator.Enabled = true;
            this.ocorrenciaFieldValidator.ErrorMessage = "É necessário informar uma ocorrência";
            // 
            // categoriaSEFIPFieldValidator
            // 
            this.categoriaSEFIPFieldValidator.ControlToValidate = this.categoriaTextBox;
            this.categoriaSEFIPFieldValidator.CustomMessage = false;
            this.categoriaSEFIPFieldValidator.Enabled = true;
            this.categoriaSEFIPFieldValidator.ErrorMessage = "É necessário informar uma categoria SEFIP";
            // 
            // codigoFPASFieldValidator
            // 
            this.codigoFPASFieldValidator.ControlToValidate = this.fpasTextBox;
            this.codigoFPASFieldValidator.CustomMessage = false;
            this.codigoFPASFieldValidator.Enabled = false;
            this.codigoFPASFieldValidator.ErrorMessage = "É necessário informar um código FPAS";
            // 
            // codigoPagamentoFieldValidator
            // 
            this.codigoPagamentoFieldValidator.ControlToValidate = this.pagamentoTextBox;
            this.codigoPagamentoFieldValidator.CustomMessage = false;
            this.codigoPagamentoFieldValidator.Enabled = false;
            this.codigoPagamentoFieldValidator.ErrorMessage = "É necessário informar um código de Pagamento";
            // 
            // classificacaoFilhosValidator
            // 
            this.classificacaoFilhosValidator.ControlToValidate = this.classificacaoTextBox;
            this.classificacaoFilhosValidator.CustomMessage = false;
            this.classificacaoFilhosValidator.Enabled = true;
            this.classificacaoFilhosValidator.ErrorMessage = "Não é possível alterar a classificação de um grupo que tenha um ou mais filhos";
            this.classificacaoFilhosValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.classificacaoFilhosValidator_CustomValidation);
            // 
            // transportadorValidator
            // 
            this.transportadorValidator.ControlToValidate = this.transportadorComboBox;
            this.transportadorValidator.CustomMessage = false;
            this.transportadorValidator.Enabled = false;
            this.transportadorValidator.ErrorMessage = "É necessário informar um tipo de Transportador Autônomo";
            this.transportadorValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.transportadorValidator_CustomValidation);
            // 
            // nascimentoRequiredFieldValidator
            // 
            this.nascimentoRequiredFieldValidator.ControlToValidate = this.nascimentoDataTextBox;
            this.nascimentoRequiredFieldValidator.CustomMessage = false;
            this.nascimentoRequiredFieldValidator.Enabled = true;
            this.nascimentoRequiredFieldValidator.ErrorMessage = "Campo \"Nascimento\" deve ser informado.";
            // 
            // rgRequiredFieldValidator
            // 
            this.rgRequiredFieldValidator.ControlToValidate = this.rgTextBox;
            this.rgRequiredFieldValidator.CustomMessage = false;
            this.rgRequiredFieldValidator.Enabled = true;
            this.rgRequiredFieldValidator.ErrorMessage = "Campo \"RG\" deve ser informado.";
            // 
            // enderecoValidator
            // 
            this.enderecoValidator.ControlToValidate = this.tipoLogradouroComboBox;
            this.enderecoValidator.CustomMessage = false;
            this.enderecoValidator.Enabled = true;
            this.enderecoValidator.ErrorMessage = "É necessário informar o tipo do logradouro";
            this.enderecoValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.enderecoValidator_CustomValidation);
            // 
            // inscricaoCustomValidator
            // 
            this.inscricaoCustomValidator.ControlToValidate = this.inscricaoMascaraTextBox;
            this.inscricaoCustomValidator.CustomMessage = false;
            this.inscricaoCustomValidator.Enabled = true;
            this.inscricaoCustomValidator.ErrorMessage = "É necessário informar uma inscrição válida";
            this.inscricaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.inscricaoCustomValidator_CustomValidation);
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(914, 547);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.tabControl);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(139, 140);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(920, 573);
            this.dataPanel.TabIndex = 3;
            // 
            // MainForm
            // 
            this.AcceptButton = this.okButton;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.Read);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.None);
            this.formDataBinder.SetBindProperty(this, null);
            this.ClientSize = new System.Drawing.Size(1059, 737);
            this.radarCommandList.SetCommand(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.horzSplitter);
            this.Controls.Add(this.wkGrid);
            this.Controls.Add(this.vertSplitter);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.radarStatusBar);
            this.Controls.Add(this.radarToolBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "Terceiros";
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radarCommandList)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.principalTabPage.ResumeLayout(false);
            this.principalTabPage.PerformLayout();
            this.retencaoIRPanel.ResumeLayout(false);
            this.retencaoIRPanel.PerformLayout();
            this.prestadoresPanel.ResumeLayout(false);
            this.prestadorPanel.ResumeLayout(false);
            this.prestadorPanel.PerformLayout();
            this.terceiroPanel.ResumeLayout(false);
            this.terceiroPanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.todosPanel.ResumeLayout(false);
            this.todosPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.complementoTabPage.ResumeLayout(false);
            this.complementoTabPage.PerformLayout();
            this.documentosGroupBox.ResumeLayout(false);
            this.documentosGroupBox.PerformLayout();
            this.dependentesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeView)).EndInit();
            this.dataPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }       
}
