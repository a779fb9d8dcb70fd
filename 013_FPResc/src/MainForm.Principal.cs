/*
 * Builds the termination screen around a RescisaoRegistroEditor. The constructor installs the
 * editor, creates the controls, renames the employee tab and runs WKInitializeForm.
 * WKInitializeForm gives the editor the status bar and the grid the editor, attaches the form's
 * handlers to four editor events and to the company event on RadarInstance, and binds menu items
 * and the action label to the command list's commands. It then configures the toolbar and last
 * puts the editor into inclusion. Dispose undoes only the company subscription before it releases
 * the components container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WK.Radar;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPResc
{
	/// <summary>
	/// Terminations: the list by date or by employee, on the left; below the list, the termination
	/// being edited, which OK calculates and saves (Simular saves it as a simulation).
	/// </summary>
	public partial class MainForm : RadarDataFormFiltro<Rescisao>
	{
		#region Campos

		/// <summary>
		/// Holds the components that need disposing; Dispose releases it when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuItem exibirConfigurarListaMenuItem;
		private System.Windows.Forms.MenuItem exibirConfigurarListaPlaceHolderMenuItem;
		private WK.Radar.Windows.RadarToolBar radarToolBar;
		private System.Windows.Forms.ToolBarButton sep1ToolBarButton;
		private System.Windows.Forms.ToolBarButton composicaoToolBarButton;
		/// <summary>
		/// Source of the standard commands that WKInitializeForm binds to the menu items and to
		/// acaoLabel.
		/// </summary>
		private WK.Radar.Windows.RadarCommandList radarCommandList;
		private WK.Windows.Forms.Command importacaoCommand;
		private WK.Windows.Forms.Command exportacaoCommand;
		private WK.Windows.Forms.Command composicaoCommand;
		/// <summary>
		/// Receives the form's own editor in WKInitializeForm.
		/// </summary>
		private RescisaoGrid wkGrid;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn nomeGridColumn;
		private WK.Windows.Forms.WKGridColumn admissaoGridColumn;
		private WK.Windows.Forms.WKGridColumn demissaoGridColumn;
		private WK.Windows.Forms.WKGridColumn pagamentoGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoRescisaoGridColumn;
		private WK.Windows.Forms.WKGridColumn infAdicGridColumn;
		private WK.Windows.Forms.WKGridColumn filialGridColumn;
		/// <summary>
		/// Handed to the editor as its StatusBar in WKInitializeForm.
		/// </summary>
		private WK.Radar.Windows.RadarStatusBar radarStatusBar;
		private System.Windows.Forms.MenuItem arquivoMenuItem;
		private System.Windows.Forms.MenuItem arquivoAbrirEmpresaMenuItem;
		private System.Windows.Forms.MenuItem arquivoFecharEmpresaMenuItem;
		private System.Windows.Forms.MenuItem separator1MenuItem;
		private System.Windows.Forms.MenuItem arquivoImprimirMenuItem;
		private System.Windows.Forms.MenuItem arquivoImportarMenuItem;
		private System.Windows.Forms.MenuItem arquivoExportarMenuItem;
		private System.Windows.Forms.MenuItem separator2MenuItem;
		private System.Windows.Forms.MenuItem arquivoSairMenuItem;
		private System.Windows.Forms.MenuItem editarMenuItem;
		private System.Windows.Forms.MenuItem editarRecortarMenuItem;
		private System.Windows.Forms.MenuItem editarCopiarMenuItem;
		private System.Windows.Forms.MenuItem editarColarMenuItem;
		private System.Windows.Forms.MenuItem exibirFiltroMenuItem;
		private System.Windows.Forms.MenuItem separator3MenuItem;
		private System.Windows.Forms.MenuItem editarIncluirMenuItem;
		private System.Windows.Forms.MenuItem editarExcluirMenuItem;
		private System.Windows.Forms.MenuItem editarLimparMenuItem;
		private System.Windows.Forms.MenuItem exibirMenuItem;
		private System.Windows.Forms.MenuItem exibirBarraStatusMenuItem;
		private System.Windows.Forms.MenuItem separadorMenuItem4;
		private System.Windows.Forms.MenuItem exibirBarraFerramentasMenuItem;
		private System.Windows.Forms.MenuItem exibirAtualizarMenuItem;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem ajudaMenuItem;
		private System.Windows.Forms.MenuItem ajudaAjudaRadarMenuItem;
		private System.Windows.Forms.MenuItem ajudaConteudoIndiceMenuItem;
		private System.Windows.Forms.MenuItem separator5MenuItem;
		private System.Windows.Forms.MenuItem ajudaSobreMenuItem;
		private System.Windows.Forms.MenuItem cadastrosMenuItem;
		private System.Windows.Forms.MenuItem rescisaoMenuItem;
		private System.Windows.Forms.MenuItem composicaoMenuItem;
		private System.Windows.Forms.CheckBox reposicaoVagaCheckBox;
		private System.Windows.Forms.Label pensaoAlimenticiaLabel;
		private WK.Windows.Forms.WKValorTextBox pensaoAlimenticiaTextBox;
		private System.Windows.Forms.Label labelPagamentoDescricao;
		private System.Windows.Forms.Label labelDataDescricao;
		private WK.Radar.Folha.Windows.MotivoInternoRescisaoComboBox motivoInternoRescisaoComboBox;
		private WK.Radar.Windows.MotivoRescisaoTextBox motivoRescisaoTextBox;
		private WK.Windows.Forms.WKToolTipLabel labelMotivoDescricao;
		private WK.Windows.Forms.WKToolTipLabel labelNomeDescricao;
		private System.Windows.Forms.GroupBox saldoFinsRescisoriosGroupBox;
		private System.Windows.Forms.Label valorAcumuladoLabel;
		private WK.Windows.Forms.WKValorTextBox valorAcumuladoTextBox;
		private System.Windows.Forms.Label labelSaldoResc;
		private WK.Windows.Forms.WKValorTextBox valorGRRFTextBox;
		private System.Windows.Forms.Label depositoLabel;
		private WK.Windows.Forms.WKValorTextBox depositoTextBox;
		private System.Windows.Forms.Label labelMesAnterior;
		private WK.Windows.Forms.WKValorTextBox remuneracaoTextBox;
		private WK.Windows.Forms.DataTextBox dataPagamentoTextBox;
		private WK.Windows.Forms.DataTextBox dataAvisoPrevioTextBox;
		private System.Windows.Forms.Label labelDataPagamento;
		private System.Windows.Forms.Label labelAvisoPrevio;
		private WK.Windows.Forms.DataTextBox dataDemissaoTextBox;
		private WK.Windows.Forms.DataTextBox dataAdmissaoTextBox;
		private WK.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
		private System.Windows.Forms.Label labelDataDemissao;
		private System.Windows.Forms.Label labelMotivoInterno;
		private System.Windows.Forms.Label labelMotivo;
		private System.Windows.Forms.Label labelDataAdmissao;
		/// <summary>
		/// Bound to AlteracaoConsultaCommand in WKInitializeForm, so a label, not only menu items,
		/// is a command target.
		/// </summary>
		private System.Windows.Forms.Label acaoLabel;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
		private WK.Windows.Forms.WKTabControl treeTabControl;
		private System.Windows.Forms.TabPage dataTabPage;
		private WK.Radar.Windows.RadarDataTreeView dataTreeView;
		/// <summary>
		/// Its caption is overwritten in the constructor with Funcionario.DescricaoTelaUpper.
		/// </summary>
		private System.Windows.Forms.TabPage empregadoTabPage;
		private WK.Radar.Windows.FuncionarioTreeView empregadoTreeView;
		private WK.Windows.Forms.DataTextBox dataComplemTextBox;
		private WK.Windows.Forms.WKToolTipLabel dataComplLabel;
		private System.Windows.Forms.Label labelDataComplem;
		private System.Windows.Forms.CheckBox fgtsMesAnteriorCheckBox;
		private System.Windows.Forms.Button rescisaoComplementarButton;
		private System.Windows.Forms.Label label2;
		private WK.Windows.Forms.WKTextBox rescisaoTextBox;
		private WK.Radar.Windows.TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
		private System.Windows.Forms.Label labelFuncionario;
		private WK.Windows.Forms.WKSplitter horizontalSplitter;
		private WK.Windows.Forms.WKSplitter verticalSplitter;
		private System.Windows.Forms.Button simularButton;
		private System.Windows.Forms.Label label1;
		private WK.Windows.Forms.WKTextBox qtdDiasAvisoPrevioTextBox;
		private System.Windows.Forms.CheckBox desconsiderarSaldoAvisoCheckBox;
		private System.Windows.Forms.CheckBox considerarArt477CheckBox;
		private WK.Windows.Forms.WKTextBox focusTextBox;
		private System.Windows.Forms.Button infAdicButton;
		private System.Windows.Forms.GroupBox qtdMesesGroupBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private WK.Windows.Forms.WKTextBox reajusteColetivoTextBox;
		private WK.Windows.Forms.WKTextBox gratificacoesTextBox;
		private WK.Windows.Forms.WKTextBox bancoHorasTextBox;
		private System.Windows.Forms.Panel treePanel;
		private System.Windows.Forms.MainMenu mainMenu;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator funcionarioRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator motivoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator dataDemissaoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CustomValidator periodosDataDemissaoCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator dataAvisoPrevioCustomValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator dataPagamentoRequiredFieldValidator;
		private WK.Windows.Forms.Validators.DateValidator dataPagamentoMaiorDateValidator;
		private WK.Windows.Forms.Validators.CustomValidator saldoRescisaoCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator funcionarioCustomValidator;
		private WK.Windows.Forms.Validators.CompareValidator motivoComplemCompareValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator dataComplemRequiredFieldValidator;
		private WK.Windows.Forms.Validators.CustomValidator dataPagamentoRescComplementarCustomValidator;
		private WK.Windows.Forms.Validators.CustomValidator periodosDataComplemCustomValidator;
		private System.Windows.Forms.Panel dataPanel;
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private System.Windows.Forms.ImageList imageList;

		private bool podeExcluir;
		private bool estaGravando;
		private bool estaMostrandoRegistro;
		private bool podeIncluirRegistros;
		private ushort diasAvisoPrevio;
		private ushort diasAvisoPrevioClausulaSindical;
		/// <summary>
		/// Begins as TipoRescisao.Padrao.
		/// </summary>
		private TipoRescisao tipoRescisao = TipoRescisao.Padrao;
		private VerbaRescisoria verbaRescisoriaAtual;

		#endregion

		/// <summary>
		/// Hides the base Editor with the typed editor. The as cast yields null whenever
		/// base.Editor holds another type, so every use depends on the constructor having stored a
		/// RescisaoRegistroEditor first.
		/// </summary>
		new internal RescisaoRegistroEditor Editor
		{
			get { return base.Editor as RescisaoRegistroEditor; }
		}

		public MainForm()
		{
			// The editor exists before InitializeComponent, so the designer code and the wiring
			// below find it.
			base.Editor = new RescisaoRegistroEditor();
			// The controls exist only after this call, so the tab caption and WKInitializeForm,
			// which use them, must follow it, while the editor must already be set before it.
			InitializeComponent();
			empregadoTabPage.Text = Funcionario.DescricaoTelaUpper;
			WKInitializeForm();
		}

		/// <summary>
		/// Joins the editor, grid, status bar, company events and commands, then starts a new
		/// termination.
		/// </summary>
		private void WKInitializeForm()
		{
			// Grid and status bar are joined to the editor before any handler is attached and
			// before OnInclusao runs at the end.
			Editor.StatusBar = radarStatusBar;
			wkGrid.Editor = Editor;
			// Four editor events reach the form here, and ErroNaGravacao uses its own exception
			// handler type.
			Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
			Editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			Editor.ErroNaGravacao += new RegistroExceptionEventHandler(OnErroNaGravacao);
			// The company event comes from RadarInstance rather than the editor, and it is the one
			// subscription that Dispose removes.
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);

			// Only Excluir and Atualizar get a CommandUpdate handler, so the form takes part in
			// updating just these two commands.
			radarCommandList.ExcluirCommand.CommandUpdate += new CommandUpdateEventHandler(OnExcluir);
			radarCommandList.AtualizarCommand.CommandUpdate += new CommandUpdateEventHandler(OnAtualizar);

			// Menus and buttons
			radarCommandList.SetCommand(arquivoAbrirEmpresaMenuItem, radarCommandList.AbreEmpresaCommand);
			radarCommandList.SetCommand(arquivoFecharEmpresaMenuItem, radarCommandList.FechaEmpresaCommand);
			radarCommandList.SetCommand(arquivoImprimirMenuItem, radarCommandList.ImprimirCommand);
			radarCommandList.SetCommand(arquivoSairMenuItem, radarCommandList.SairCommand);
			radarCommandList.SetCommand(editarRecortarMenuItem, radarCommandList.RecortarCommand);
			radarCommandList.SetCommand(editarCopiarMenuItem, radarCommandList.CopiarCommand);
			radarCommandList.SetCommand(editarColarMenuItem, radarCommandList.ColarCommand);
			radarCommandList.SetCommand(editarIncluirMenuItem, radarCommandList.IncluirCommand);
			radarCommandList.SetCommand(editarExcluirMenuItem, radarCommandList.ExcluirCommand);
			radarCommandList.SetCommand(editarLimparMenuItem, radarCommandList.LimparCommand);
			radarCommandList.SetCommand(exibirBarraStatusMenuItem, radarCommandList.ExibirBarraStatusCommand);
			radarCommandList.SetCommand(exibirBarraFerramentasMenuItem, radarCommandList.ExibirBarraFerramentasCommand);
			radarCommandList.SetCommand(exibirAtualizarMenuItem, radarCommandList.AtualizarCommand);
			radarCommandList.SetCommand(exibirFiltroMenuItem, radarCommandList.FiltroCommand);
			// This item gets EmptyCommand instead of a command of its own.
			radarCommandList.SetCommand(exibirConfigurarListaMenuItem, radarCommandList.EmptyCommand);
			radarCommandList.SetCommand(ajudaAjudaRadarMenuItem, radarCommandList.AjudaDoRadarCommand);
			radarCommandList.SetCommand(ajudaConteudoIndiceMenuItem, radarCommandList.ConteudoEIndiceCommand);
			radarCommandList.SetCommand(ajudaSobreMenuItem, radarCommandList.SobreCommand);
			// acaoLabel is tied to AlteracaoConsultaCommand the same way the menu items are tied
			// to theirs.
			radarCommandList.SetCommand(acaoLabel, radarCommandList.AlteracaoConsultaCommand);

			// The toolbar is set up only after every command binding above is in place.
			ConfiguraToolBar();

			// Runs last, so anything OnInclusao raises reaches the handlers attached above and
			// finds the grid and status bar already joined.
			Editor.OnInclusao();
		}

		protected override void Dispose(bool disposing)
		{
			// Managed cleanup happens only when disposing is true. When called from the finalizer,
			// only base.Dispose runs.
			if (disposing)
			{
				// A new delegate still removes the handler, since delegates over the same method
				// and target compare equal.
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
				// components is disposed only if it was created.
				if (components != null)
					components.Dispose();
			}
			// base.Dispose runs in both cases, after this form's own cleanup.
			base.Dispose(disposing);
		}
	}
}
