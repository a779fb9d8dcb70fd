/*
 * A Windows Forms data form that edits TerceiroBase records through a TerceiroBaseRegistroEditor
 * stored in the base class's Editor slot. The constructor creates that editor, builds the designer
 * controls, calls WKInitializeForm and then sets defaults on several combo boxes, text boxes and
 * tabs. WKInitializeForm attaches the editor to the grid and status bar, binds menu items and one
 * label to commands of radarCommandList or of this form, hides some toolbar buttons and subscribes
 * event handlers. When the editor reports saved records, Editor_RegistrosGravados passes the first
 * record's Id and the VinculoIEx carried in the event's Tag to the lazily created CamposExtra
 * manager. Access rests on two permission checks against the current company, and Dispose releases
 * the extra-fields manager and the designer container before the base form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Windows;
using WK.Radar.Objetos;
using WK.Radar.Folha;
using WK.Objetos;
using WK.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;

namespace FPTerc
{
	public partial class MainForm : WK.Radar.Windows.RadarDataForm
	{
        #region Campos

        /// <summary>
        /// Given to the editor as its StatusBar in WKInitializeForm.
        /// </summary>
        private WK.Radar.Windows.RadarStatusBar radarStatusBar;
        /// <summary>
        /// Source of the shared commands: WKInitializeForm points it at wkGrid and binds most menu
        /// items to its commands, and OnLimpar is hooked to its LimparCommand.
        /// </summary>
        private WK.Radar.Windows.RadarCommandList radarCommandList;
        /// <summary>
        /// Toolbar whose print, filter, delete, locate and about buttons and actions separator are
        /// hidden in WKInitializeForm.
        /// </summary>
        private WK.Radar.Windows.RadarToolBar radarToolBar;
        /// <summary>
        /// Record list; it receives the same editor instance as the form and also becomes the Grid
        /// of radarCommandList, so both act on one editor.
        /// </summary>
        private WK.Windows.Forms.WKGrid wkGrid;
        private WK.Windows.Forms.WKSplitter horzSplitter;
        private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
        /// <summary>
        /// Bound to radarCommandList.EmptyCommand rather than to one of the working commands.
        /// </summary>
        private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelarButton;
        /// <summary>
        /// A label, not a menu item, bound to AlteracaoConsultaCommand through the same SetCommand
        /// call used for the menus.
        /// </summary>
        private System.Windows.Forms.Label acaoLabel;
        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.MenuItem arquivoMenuItem;
        private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
        private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
        private System.Windows.Forms.MenuItem arquivoImprimirMenuItem;
        private System.Windows.Forms.MenuItem arquivoSairMenuItem;
        private System.Windows.Forms.MenuItem editarMenuItem;
        private System.Windows.Forms.MenuItem editarRecortarMenuItem;
        private System.Windows.Forms.MenuItem editarCopiarMenuItem;
        private System.Windows.Forms.MenuItem editarColarMenuItem;
        private System.Windows.Forms.MenuItem editarIncluirMenuItem;
        private System.Windows.Forms.MenuItem exibirMenuItem;
        private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
        private System.Windows.Forms.MenuItem exibirFiltroMenuItem;
        private System.Windows.Forms.MenuItem separator1MenuItem;
        private System.Windows.Forms.MenuItem separator2MenuItem;
        private System.Windows.Forms.MenuItem separator3MenuItem;
        private System.Windows.Forms.MenuItem separadorMenuItem4;
        private System.Windows.Forms.MenuItem ajudaMenuItem;
        private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
        private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
        private System.Windows.Forms.MenuItem separator5MenuItem;
        private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
        private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
        private System.Windows.Forms.MenuItem menuItem2;
        private WK.Windows.Forms.FormDataBinder formDataBinder;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private System.Windows.Forms.MenuItem editarExcluirMenuItem;
        private System.Windows.Forms.MenuItem editarLimparMenuItem;
        private WK.Windows.Forms.WKSplitter vertSplitter;
        private WK.Windows.Forms.WKTextBox codigoTextBox;
        private WK.Windows.Forms.WKTextBox nomeTextBox;
        /// <summary>
        /// Checked by the constructor as the initial selection.
        /// </summary>
        private System.Windows.Forms.RadioButton terceiroRadioButton;
        private System.Windows.Forms.RadioButton grupoRadioButton;
        private System.Windows.Forms.Label codigoLabel;
        private System.Windows.Forms.Label novoCodigoLabel;
        private System.Windows.Forms.Label tipoLabel;
        private WK.Windows.Forms.ClassificacaoTextBox classificacaoTextBox;
        private System.Windows.Forms.Label classificacaoLabel;
        private System.Windows.Forms.Label nomeLabel;
        private WK.Windows.Forms.WKTextBox novoCodigoTextBox;
        /// <summary>
        /// Passed to CamposMngrIEx when CamposExtra is first read; the constructor also selects
        /// principalTabPage on it.
        /// </summary>
        private WK.Windows.Forms.WKTabControl tabControl;
        private System.Windows.Forms.TabPage principalTabPage;
        private System.Windows.Forms.Panel todosPanel;
        private System.Windows.Forms.Panel terceiroPanel;
        private System.Windows.Forms.Label tipoInscricaoLabel;
        private System.Windows.Forms.Label inscricaoLabel;
        private WK.Radar.Windows.TipoInscricaoComboBox tipoInscricaoComboBox;
        /// <summary>
        /// The constructor gives it a Filtro of four fixed names.
        /// </summary>
        private WK.Radar.Windows.TipoTerceiroComboBox caracteristicaComboBox;
        private WK.Windows.Forms.WKTextBox numeroTextBox;
        private System.Windows.Forms.Label numeroLabel;
        private WK.Windows.Forms.WKTextBox enderecoTextBox;
        private System.Windows.Forms.Label enderecoLabel;
        private System.Windows.Forms.Label complementoLabel;
        private WK.Windows.Forms.WKTextBox complementoTextBox;
        private System.Windows.Forms.Label bairroLabel;
        private WK.Windows.Forms.WKTextBox bairroTextBox;
        private WK.Radar.Windows.MunicipioTextBox cidadeTextBox;
        private System.Windows.Forms.Label cidadeLabel;
        private System.Windows.Forms.Label descricaoCidadeLabel;
        private System.Windows.Forms.Label cepLabel;
        private WK.Radar.Windows.MascaraTextBox cepTextBox;
        private System.Windows.Forms.Label faxLabel;
        private System.Windows.Forms.Label telefoneLabel;
        private System.Windows.Forms.Label contaLabel;
        private System.Windows.Forms.Label caracteristicaLabel;
        /// <summary>
        /// Its Filtro.TipoConta is set to Passivo in the constructor.
        /// </summary>
        private WK.Radar.Windows.PlanoContabilTextBox contaTextBox;
        private WK.Windows.Forms.WKGridColumn codigoColumn;
        private WK.Windows.Forms.WKGridColumn classificacaoColumn;
        private WK.Windows.Forms.WKGridColumn nomeColumn;
        private System.Windows.Forms.TabPage valorTabPage;
        private WK.Windows.Forms.Validators.RequiredFieldValidator classificacaoFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator nomeFieldValidator;
        private WK.Windows.Forms.Validators.NumericValidator codigoValidator;
        private WK.Windows.Forms.Validators.NumericValidator dddTelefoneNumericValidator;
        private WK.Windows.Forms.Validators.NumericValidator dddFaxNumericValidator;
        private WK.Radar.Folha.Windows.TerceiroTreeView treeView;
        private WK.Windows.Forms.WKTextBox foneFoneTextBox;
        private WK.Windows.Forms.WKTextBox faxFoneTextBox;
        private WK.Windows.Forms.WKTextBox faxDDDTextBox;
        private WK.Windows.Forms.WKTextBox foneDDDTextBox;
        private WK.Windows.Forms.Validators.CustomValidator classificacaoValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator codigoRequiredValidator;
        private WK.Windows.Forms.Validators.NumericValidator codigoZeroValidator;
        private WK.Windows.Forms.Validators.CustomValidator novoCodigoValidator;
        private WK.Windows.Forms.Validators.CustomValidator caracteristicaValidator;
        private WK.Windows.Forms.Validators.CustomValidator enderecoValidator;
        private WK.Windows.Forms.Validators.CustomValidator classificacaoFormatacaoValidator;
        private WK.Windows.Forms.Validators.CustomValidator inscricaoCustomValidator;
        private System.Windows.Forms.Panel dataPanel;
        private WK.Radar.Windows.CategoriaTextBox categoriaTextBox;
        private System.Windows.Forms.Label categoriaSefipLabel;
        private WK.Radar.Windows.TipoNacionalidadeComboBox nacionalidadeComboBox;
        private WK.Radar.Windows.TipoGrauInstrucaoComboBox grauInstrucaoComboBox;
        private System.Windows.Forms.Label grauInstrucaoLabel;
        private WK.Windows.Forms.TipoSexoComboBox sexoComboBox;
        private System.Windows.Forms.Label sexoLabel;
        private WK.Radar.Windows.CargoTextBox cargoTextBox;
        private System.Windows.Forms.GroupBox documentosGroupBox;
        private WK.Radar.Windows.EstadosComboBox ufCtpsComboBox;
        private System.Windows.Forms.Label ufLabel;
        private WK.Radar.Windows.MascaraTextBox cpfTextBox;
        private WK.Windows.Forms.WKTextBox ctpsTextBox;
        private WK.Windows.Forms.WKTextBox serieCtpsTextBox;
        private System.Windows.Forms.Label serielabel;
        private System.Windows.Forms.Label ctpsLabel;
        private System.Windows.Forms.Label cpfLabel;
        private System.Windows.Forms.Label cargoLabel;
        private System.Windows.Forms.Label nacionalidadeLabel;
        private System.Windows.Forms.TabPage complementoTabPage;
        private WK.Windows.Forms.Validators.CustomValidator tipoInscricaoValidator;
        private WK.Windows.Forms.Validators.CustomValidator dataCEIValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator cargoFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator categoriaSEFIPFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator ocorrenciaFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator codigoFPASFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator codigoPagamentoFieldValidator;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem propriedadesMenuItem;
        /// <summary>
        /// Designer container; Dispose releases it after camposExtra and before the base form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label descricaoContaLabel;
        private WK.Windows.Forms.Validators.CustomValidator classificacaoFilhosValidator;
        private WK.Radar.Windows.MascaraTextBox inscricaoMascaraTextBox;
        /// <summary>
        /// Parent import menu bound to EmptyCommand, while the entries beneath it get their own
        /// Command fields.
        /// </summary>
        private System.Windows.Forms.MenuItem importacaoMenuItem;
        private System.Windows.Forms.MenuItem importacaoIndividualMenuItem;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem exportacaoMenuItem;
        private System.Windows.Forms.MenuItem exportacaoIndividualMenuItem;
        /// <summary>
        /// Form-owned commands; WKInitializeForm binds the Individual, Grupo, Transporte,
        /// Alimentacao, PlanoSaude, Seguro and Geral import and export pairs and
        /// importacaoProdutorRuralCommand to their menu items.
        /// </summary>
        private WK.Windows.Forms.Command importacaoIndividualCommand;
        private WK.Windows.Forms.Command exportacaoIndividualCommand;
        private WK.Windows.Forms.Command importacaoGrupoCommand;
        private WK.Windows.Forms.Command exportacaoGrupoCommand;
        private WK.Windows.Forms.Command importacaoTransporteCommand;
        private WK.Windows.Forms.Command exportacaoTransporteCommand;
        private WK.Windows.Forms.Command importacaoAlimentacaoCommand;
        private WK.Windows.Forms.Command exportacaoAlimentacaoCommand;
        private WK.Windows.Forms.Command importacaoPlanoSaudeCommand;
        private WK.Windows.Forms.Command exportacaoPlanoSaudeCommand;
        private WK.Windows.Forms.Command importacaoSeguroCommand;
        private WK.Windows.Forms.Command exportacaoSeguroCommand;
        private WK.Windows.Forms.Command importacaoGeralCommand;
        private WK.Windows.Forms.Command exportacaoGeralCommand;
        private System.Windows.Forms.MenuItem importacaoGrupoMenuItem;
        private System.Windows.Forms.MenuItem importacaoTransporteMenuItem;
        private System.Windows.Forms.MenuItem importacaoAlimentacaoMenuItem;
        private System.Windows.Forms.MenuItem importacaoPlanoSaudeMenuItem;
        private System.Windows.Forms.MenuItem importacaoSeguroMenuItem;
        private System.Windows.Forms.MenuItem importacaoGeralMenuItem;
        private System.Windows.Forms.MenuItem exportacaoGrupoMenuItem;
        private System.Windows.Forms.MenuItem exportacaoTransporteMenuItem;
        private System.Windows.Forms.MenuItem exportacaoAlimentacaoMenuItem;
        private System.Windows.Forms.MenuItem exportacaoPlanoSaudeMenuItem;
        private System.Windows.Forms.MenuItem exportacaoSeguroMenuItem;
        private System.Windows.Forms.MenuItem exportacaoGeralMenuItem;
        private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
        private System.Windows.Forms.Label labelOcorrencia;
        private WK.Radar.Windows.OcorrenciaTextBox ocorrenciaTextBox;
        private WK.Windows.Forms.Command importacaoCooperativaTrabalhoCommand;
        private WK.Windows.Forms.Command exportacaoCooperativaTrabalhoCommand;
        private WK.Windows.Forms.Command importacaoInfoEstagioCommand;
        private WK.Windows.Forms.Command exportacaoInfoEstagioCommand;
        private WK.Windows.Forms.Command exportacaoProdutorRuralCommand;
        private System.Windows.Forms.MenuItem importacaoCooperativaTrabalhoMenuItem;
        private System.Windows.Forms.MenuItem exportacaoCooperativaTrabalhoMenuItem;
        private System.Windows.Forms.MenuItem exportacaoProdutorRualMenuItem;
        private WK.Windows.Forms.Command importacaoRecursoPatrocinioCommand;
        private WK.Windows.Forms.Command exportacaoRecursoPatrocinioCommand;
        private System.Windows.Forms.MenuItem importacaoRecursoPatrocinioMenuItem;
        private System.Windows.Forms.MenuItem exportacaoRecursoPatrocinioMenuItem;
        private System.Windows.Forms.Panel retencaoIRPanel;
        private WK.Windows.Forms.WKToolTipLabel descricaoRetencaoIRLabel;
        private System.Windows.Forms.Label label3;
        private WK.Radar.Folha.Windows.RetencaoIRRFTextBox retencaoIRTextBox;
        private System.Windows.Forms.Panel prestadoresPanel;
        private System.Windows.Forms.MenuItem importacaoProdutorRuralMenuItem;
        private WK.Windows.Forms.Command importacaoProdutorRuralCommand;
        private System.Windows.Forms.TabPage dependentesTabPage;
        /// <summary>
        /// SetTipoContribuintes is called on it right after InitializeComponent.
        /// </summary>
        private WK.Radar.Folha.Windows.FuncionarioUserControl.DependentesUserControl dependentesUserControl;
        /// <summary>
        /// Set by the constructor to the TipoTransportadorAutonomo enum, preselected to
        /// TransportadorAutonomoPessoaFisica and disabled.
        /// </summary>
        private WK.Windows.Forms.BaseEnumComboBox transportadorComboBox;
        private WK.Windows.Forms.Validators.CustomValidator transportadorValidator;
        private System.Windows.Forms.Label labelTranspAutonomo;
        private WK.Windows.Forms.DataTextBox dataCTPSTextBox;
        private System.Windows.Forms.Label label2;
        private WK.Radar.Objetos.FormasAcesso formasAcesso;
        private WK.Radar.Windows.DepartamentoTextBox departamentoTextBox1;
        private System.Windows.Forms.Label label6;
        private WK.Windows.Forms.WKToolTipLabel descricaoOcorrenciaLabel;
        private WK.Windows.Forms.WKToolTipLabel descricaoCategoriaSefipLabel;
        private WK.Windows.Forms.WKToolTipLabel descricaoCargoLabel;
        private WK.Windows.Forms.WKToolTipLabel descricaoDepartamentoLabel;
        private WK.Windows.Forms.DataTextBox nascimentoDataTextBox;
        private System.Windows.Forms.Label label7;
        private WK.Windows.Forms.Validators.RequiredFieldValidator nascimentoRequiredFieldValidator;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private WK.Windows.Forms.DataTextBox rg_emissaoDataTextBox;
        private WK.Windows.Forms.WKTextBox rg_orgaoTextBox;
        private WK.Windows.Forms.WKTextBox rgTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private WK.Radar.Windows.EstadosComboBox rg_ufComboBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private WK.Radar.Windows.EstadosComboBox ric_ufComboBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private WK.Windows.Forms.WKTextBox ric_orgaoEmissorTextBox;
        private System.Windows.Forms.Label label12;
        private WK.Windows.Forms.WKTextBox ric_numeroTextBox;
        private WK.Windows.Forms.DataTextBox ric_dataExpedicaoTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private WK.Radar.Windows.MunicipioTextBox ric_municipioTextBox;
        private WK.Windows.Forms.Validators.RequiredFieldValidator rgRequiredFieldValidator;
        private System.Windows.Forms.Label municipioLabel;
        private WK.Windows.Forms.WKTextBox emailTerceiroTextBox;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Receives the TipoLogradouro enum type as the last constructor step.
        /// </summary>
        private WK.Windows.Forms.BaseEnumComboBox tipoLogradouroComboBox;
        private WK.Windows.Forms.WKTextBox faxRamalTextBox;
        private System.Windows.Forms.Label faxRamalLabel;
        private WK.Windows.Forms.WKTextBox foneRamalTextBox;
        private System.Windows.Forms.Label foneRamalLabel;
        private System.Windows.Forms.MenuItem importacaoCooperativaTrabalhoMedixoMenuItem;
        private WK.Windows.Forms.Command importacaoCooperativaTrabalhoMedicoCommand;
        private System.Windows.Forms.MenuItem exportacaoCooperativaTrabalhoMedico;
        private WK.Windows.Forms.Command exportacaoCooperativaTrabalhoMedicoCommand;
        private WK.Windows.Forms.Command importacaoCooperativaTrabalhoOdontologicaCommand;
        private System.Windows.Forms.MenuItem importacaoCooperativaTrabalhoOdontologicaMenuItem;
        private WK.Windows.Forms.Command exportacaoCooperativaTrabalhoOdontologicaCommand;
        private System.Windows.Forms.MenuItem exportacaoCooperativaTrabalhoOdontologicaMenuItem;
        private WK.Windows.Forms.DataTextBox CEIDataTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton agenteIntegracaoRadioButton;
        private System.Windows.Forms.RadioButton instituicaoEnsinoRadioButton;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Backing field of CamposExtra; it stays null until that property is first read, and
        /// Dispose releases it only if it was created.
        /// </summary>
        private WK.Radar.Windows.CamposMngrIEx camposExtra;
        private System.Windows.Forms.MenuItem infoEstagioImpMenuItem;
        private System.Windows.Forms.MenuItem infoEstagioExpMenuItem;
        private System.Windows.Forms.Panel prestadorPanel;
        private System.Windows.Forms.Label contatoLabel;
        private WK.Windows.Forms.WKTextBox contatoTextBox;
        private WK.Radar.Windows.FPASTextBox fpasTextBox;
        private WK.Windows.Forms.WKToolTipLabel descricaoFpasLabel;
        private System.Windows.Forms.Label fpasLabel;
        private WK.Windows.Forms.WKTextBox emailContatoTextBox;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.Label label4;
        private WK.Radar.Windows.PagamentoGPSTextBox pagamentoTextBox;
        private WK.Windows.Forms.WKToolTipLabel pagamentoLabel;

        #endregion
        #region Properties

        /// <summary>
        /// Hides the base Editor with the concrete editor type; the as cast yields null if
        /// base.Editor holds any other type, which is why the constructor assigns a
        /// TerceiroBaseRegistroEditor before anything reads this property.
        /// </summary>
        new internal TerceiroBaseRegistroEditor Editor
        {
            // Returns null rather than throwing when the base editor is not a
            // TerceiroBaseRegistroEditor.
            get { return base.Editor as TerceiroBaseRegistroEditor; }
        }
        /// <summary>
        /// Creates the extra-fields manager over tabControl on first read and returns the same
        /// instance afterwards; a read from Editor_RegistrosGravados is enough to create it.
        /// </summary>
        public CamposMngrIEx CamposExtra
        {
            get { return camposExtra ?? (camposExtra = new CamposMngrIEx(tabControl)); }
        }
        #endregion     
        #region Construtores

        /// <summary>
        /// Order matters: the editor is created first so Editor is non-null when WKInitializeForm
        /// wires it and when RegistrosGravados is subscribed at the end, and every control setting
        /// follows InitializeComponent, which creates the controls they touch.
        /// </summary>
        public MainForm()
		{
			// Assigned before InitializeComponent, so the Editor property already returns this
			// instance for every later step.
			base.Editor = new TerceiroBaseRegistroEditor();			
			InitializeComponent();
            // Uses dependentesUserControl, which exists only once InitializeComponent has run.
            dependentesUserControl.SetTipoContribuintes();
            // Right-aligns the grid's code column through the Syncfusion alignment enum.
            this.codigoColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            // Runs before the control defaults below, so the editor's OnInclusao call inside it
            // happens before those defaults are set.
            WKInitializeForm();
             // Limits the account lookup to TipoConta.Passivo.
             contaTextBox.Filtro.TipoConta = TipoConta.Passivo;
             transportadorComboBox.EnumType = typeof(TipoTransportadorAutonomo);
             // Preselects TransportadorAutonomoPessoaFisica; with Enabled false the user cannot
             // pick another value from this box.
             transportadorComboBox.SelectedEnumValue = TipoTransportadorAutonomo.TransportadorAutonomoPessoaFisica;
             transportadorComboBox.Enabled = false;
             // Replaces the characteristic box's Filtro with these four names.
             caracteristicaComboBox.Filtro = new string[] { "Filial", "Geral", "Tomador de Serviços", "Obra de Construção Civil" };

             terceiroRadioButton.Checked = true;             
            // Opens on the main tab whatever tab the designer left selected.
            this.tabControl.SelectedTab = principalTabPage;

            // A second saved-records handler, editor_RegistrosGravados, distinct from
            // Editor_RegistrosGravados attached in WKInitializeForm; both are subscribed to the
            // same event.
            Editor.RegistrosGravados += new RegistroEventHandler(editor_RegistrosGravados);
            tipoLogradouroComboBox.EnumType = typeof(TipoLogradouro);
        }
        #endregion
		#region PermiteIncluir

		/// <summary>
		/// Grants access if the user may include records or holds the Folha CadastroDeFuncionarios
		/// permission on RadarInstance.EmpresaAtual; because of ||, the second lookup runs only
		/// when PodeIncluirRegistros returns false.
		/// </summary>
		public override bool PossuiPermissao()
		{
			return PodeIncluirRegistros() || RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.CadastroDeFuncionarios));
		}
		
		/// <summary>
		/// True only with the Folha ManutencoesCadastrais permission on the current company;
		/// PossuiPermissao also relies on this result.
		/// </summary>
		public override bool PodeIncluirRegistros()
		{
			return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual,
                new PermissaoAcesso(Modulo.Folha, TipoPermissaoFolha.ManutencoesCadastrais));
		}
		
		#endregion
        #region WkInitializeForm

        /// <summary>
        /// Called from the constructor after InitializeComponent and after the editor is assigned,
        /// since every step here needs both the controls and the editor.
        /// </summary>
        private void WKInitializeForm()
		{
			// The status bar, the grid and, through the grid, the command list all end up working
			// with this one editor.
			Editor.StatusBar = radarStatusBar;	
			wkGrid.Editor = Editor;
            // Subscribes the display, retrieval and saved-records handlers; the saved-records
            // handler is the one that stores the extra fields.
            Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
            Editor.RegistrosGravados += new RegistroEventHandler(Editor_RegistrosGravados);

			// The command list acts on wkGrid, and so on the editor assigned to it just above.
			radarCommandList.Grid = wkGrid;

			//Menus e botões
            radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
            radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
            radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
            radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);
            radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
            radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
            radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
            radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
            radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
            radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
            radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
            radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
            // Gets EmptyCommand, as do importacaoMenuItem and exportacaoMenuItem further down.
            radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
            radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
            radarCommandList.SetCommand(propriedadesMenuItem, radarCommandList.PropriedadesCommand);
            radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
            radarCommandList.SetCommand(importacaoMenuItem, radarCommandList.EmptyCommand);
            // Import and export entries use this form's own Command fields instead of
            // radarCommandList commands.
            radarCommandList.SetCommand(importacaoGrupoMenuItem, importacaoGrupoCommand);
            radarCommandList.SetCommand(importacaoIndividualMenuItem, importacaoIndividualCommand);
            radarCommandList.SetCommand(importacaoTransporteMenuItem, importacaoTransporteCommand);
            radarCommandList.SetCommand(importacaoAlimentacaoMenuItem, importacaoAlimentacaoCommand);
            radarCommandList.SetCommand(importacaoPlanoSaudeMenuItem, importacaoPlanoSaudeCommand);
            radarCommandList.SetCommand(importacaoSeguroMenuItem, importacaoSeguroCommand);
            radarCommandList.SetCommand(importacaoGeralMenuItem, importacaoGeralCommand);
            radarCommandList.SetCommand(importacaoProdutorRuralMenuItem, importacaoProdutorRuralCommand);
            radarCommandList.SetCommand(exportacaoMenuItem, radarCommandList.EmptyCommand);
            radarCommandList.SetCommand(exportacaoGrupoMenuItem, exportacaoGrupoCommand);
            radarCommandList.SetCommand(exportacaoIndividualMenuItem, exportacaoIndividualCommand);
            radarCommandList.SetCommand(exportacaoTransporteMenuItem, exportacaoTransporteCommand);
            radarCommandList.SetCommand(exportacaoAlimentacaoMenuItem, exportacaoAlimentacaoCommand);
            radarCommandList.SetCommand(exportacaoPlanoSaudeMenuItem, exportacaoPlanoSaudeCommand);
            radarCommandList.SetCommand(exportacaoSeguroMenuItem, exportacaoSeguroCommand);
            radarCommandList.SetCommand(exportacaoGeralMenuItem, exportacaoGeralCommand);
            radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
            radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
            radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);

			// The ampersand makes the following character the menu mnemonic; the application name
			// comes from WinApp.Current at run time.
			ajudaSobreMenuItem.Text = "&Sobre " + WinApp.Current.Nome;

            // Hides the print, filter, delete, locate and about buttons and the actions separator;
            // the print and delete menu items stay bound to their commands above.
            radarToolBar.ImprimirToolBarButton.Visible = false;
			radarToolBar.FiltroToolBarButton.Visible = false;
			radarToolBar.ExcluirToolBarButton.Visible = false;
			radarToolBar.LocalizarToolBarButton.Visible = false;
			radarToolBar.SobreToolBarButton.Visible = false;
			radarToolBar.AcoesSeparatorToolBarButton.Visible = false;	

			// Runs after the grid, status bar and editor handlers are attached, so any event it
			// raises reaches them.
			Editor.OnInclusao();

            // Subscribes OnInicializouEmpresa to RadarInstance.InicializouEmpresa so the form
            // reacts when a company is initialized.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
            // OnLimpar runs whenever the shared LimparCommand executes, the same command bound to
            // editarLimparMenuItem.
            radarCommandList.LimparCommand.CommandExecute += new EventHandler(OnLimpar);           
        }
        /// <summary>
        /// Only the first record of the event is used. Editado must be a TerceiroBase and a
        /// non-null Tag must be a VinculoIEx, or the explicit casts throw InvalidCastException; a
        /// null Tag skips the save. For example, a saved record with Id 15 and a VinculoIEx in Tag
        /// leads to GravaDadosExtra(vinculo, 15u).
        /// </summary>
        void Editor_RegistrosGravados(object sender, RegistroEventArgs e)
        {
            TerceiroBase terceiro = (TerceiroBase)e.Registros[0].Editado;
            VinculoIEx vinculoExtra = (VinculoIEx)e.Tag;
            if (vinculoExtra != null)
            {
                // Reading CamposExtra here creates the manager if no earlier code read it; the Id
                // is converted to uint for GravaDadosExtra.
                this.CamposExtra.GravaDadosExtra(vinculoExtra, (uint)terceiro.Id);
            }
        }
        #endregion
        #region StaticList
        /// <summary>
		/// Todos os tipos de inscricao
		/// </summary>
		private static WK.Radar.Objetos.TipoInscricao[] TodosTiposInscricao =
		{
			TipoInscricao.CEI,
			TipoInscricao.CNPJ,
			TipoInscricao.CPF,
			TipoInscricao.Outros,
			TipoInscricao.BeneficiarioCNO,
			TipoInscricao.ObraCNO,
			TipoInscricao.ProprietarioCNO,
			TipoInscricao.ProrietarioTerrenoCNO,
			TipoInscricao.TomadorCNO
		};
        #endregion      
		#region Dispose

		/// <summary>
		/// Releases camposExtra only when disposing and only if CamposExtra was ever read, then the
		/// designer container, then the base form; with disposing false only the base call runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                if (camposExtra != null)
                    camposExtra.Dispose();
            }
            // A separate check from the one above, so the container is always released after
            // camposExtra.
            if( disposing )
				if(components != null )
					components.Dispose();

            // Base disposal runs last, after this form's own resources are released.
            base.Dispose(disposing);
		}
		#endregion
	}
}
