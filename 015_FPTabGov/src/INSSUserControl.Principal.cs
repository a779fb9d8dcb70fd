/*
 * Lays out the INSS table screen: a competence tree docked left, a splitter, and a scrolling panel
 * with general values and due days, the contribution and salário-família bracket grids and the
 * individual-contributor grid, each grid run by its own ItensEditor. Two FormDataBinders map
 * fields to record properties by name, and four FormValidators hold the checks. The
 * INSSRegistroEditor is created before the controls, its events and the company-opened event are
 * then subscribed, and Dispose detaches the company event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using Objetos = WK.Radar.Folha.Objetos;

namespace FPTabGov
{
	public partial class INSSUserControl : TabelaGovernoUserControl
	{
		private Label acaoLabel;
		private INSSRegistroEditor editor;
		private IContainer components;
		private WKTreeView competenciasINSSTreeView;
		private WKSplitter splitterINSS;
		private Panel panelINSS;
		private DataTextBox competenciaTextBox;
		private DataTextBox vigenciaTextBox;
		private WKValorTextBox recolhimentoMinimoINSSTextBox;
		private WKValorTextBox salarioBaseINSSTextBox;
		private WKValorTextBox salarioMinimoINSSTextBox;
		private WKTextBox gpsINSSTextBox;
		private WKTextBox salario13INSSTextBox;
		private WKTextBox carneINSSTextBox;
		private RadioButton anteciparMensalRadioButton;
		private RadioButton postergarMensalRadioButton;
		private RadioButton antecipar13RadioButton;
		private RadioButton postergar13RadioButton;
		private RadioButton anteciparCarneRadioButton;
		private RadioButton postergarCarneRadioButton;
		private WKGrid salariosBaseINSSGrid;
		private WKGridColumn valorLimiteINSSGridColumn;
		private WKValorTextBox valorLimiteINSSTextBox;
		private WKValorTextBox aliquotaINSSTextBox;
		private ItensEditor edicaoAliquotaINSS;
		private WKGrid salarioFamiliaINSSGrid;
		private WKGridColumn tetoSalarialINSSGridColumn;
		private WKValorTextBox tetoSalarialINSSTextBox;
		private WKValorTextBox valorCotaFilhoINSSTextBox;
		private ItensEditor edicaoSalarioFamilia;
		private WKGrid contribIndGrid;
		private WKGridColumn classeGridColumn;
		private WKGridColumn salarioBaseGridColumn;
		private WKGridColumn contribuicaoGridColumn;
		private WKTextBox classeContribIndTextBox;
		private WKValorTextBox salarioBaseInicialContribIndTextBox;
		private WKValorTextBox salarioBaseFinalContribIndTextBox;
		private WKValorTextBox aliquotaContribIndTextBox;
		private WKValorTextBox contribIndInicialTextBox;
		private WKValorTextBox contribIndFinalTextBox;
		private ItensEditor edicaoIntersticio;
		private FormDataBinder formDataBinderINSS;
		private FormDataBinder formDataBinderIntersticio;
		private FormValidator formValidatorINSS;
		private FormValidator formValidatorSalariosBase;
		private FormValidator formValidatorSalarioFamilia;
		private FormValidator formValidatorRecolhimentos;
		private Button okINSSButton;
		private Button cancelarINSSButton;

		public INSSUserControl()
		{
			// Must come before the subscriptions below, which reach it through the Editor
			// property.
			this.editor = new INSSRegistroEditor();

			InitializeComponent();

			Editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
			Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);

			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
			// With no company open yet, the tree is left empty here.
			if (RadarInstance.TemEmpresaAberta)
			{
				this.PreencherTreeINSS();
			}

			this.Editor.OnInclusao();
		}

		#region TabelaGovernoUserControl

		public override RegistroEditor Editor
		{
			get { return this.editor; }
		}

		public override Label AcaoLabel
		{
			get { return this.acaoLabel; }
		}

		public override Button AcceptButton
		{
			get { return this.okINSSButton; }
		}

		public override Button CancelButton
		{
			get { return this.cancelarINSSButton; }
		}

		public override Panel DataPanel
		{
			get { return this.panelINSS; }
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
				// A new delegate over the same target and method counts as equal, so this removes
				// the one added in the constructor and the company event stops reaching a disposed
				// control.
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Controls are created first, then placed with Poe, Vencimento and Itens, then events,
		/// bindings and validators are wired. The Fill panel is added first and the tree last, so
		/// docking gives the tree the left edge, then the splitter, and the panel takes the rest;
		/// Cancel skips validation.
		/// </summary>
		private void InitializeComponent()
		{
			this.acaoLabel = new Label { Text = "Inclusão", Location = new Point(16, 8), AutoSize = true };
			this.competenciasINSSTreeView = new WKTreeView { Dock = DockStyle.Left, Width = 150, HideSelection = false, CausesValidation = false };
			this.splitterINSS = new WKSplitter { Width = 3 };
			this.panelINSS = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BorderStyle = BorderStyle.Fixed3D, CausesValidation = false };
			this.competenciaTextBox = new DataTextBox { Tipo = TipoDataTextBox.MesAno };
			this.vigenciaTextBox = new DataTextBox();
			this.recolhimentoMinimoINSSTextBox = new WKValorTextBox();
			this.salarioBaseINSSTextBox = new WKValorTextBox();
			this.salarioMinimoINSSTextBox = new WKValorTextBox();
			this.gpsINSSTextBox = new WKTextBox { MaxLength = 2 };
			this.salario13INSSTextBox = new WKTextBox { MaxLength = 2 };
			this.carneINSSTextBox = new WKTextBox { MaxLength = 2 };
			this.anteciparMensalRadioButton = new RadioButton { Text = "Antecipar" };
			this.postergarMensalRadioButton = new RadioButton { Text = "Postergar" };
			this.antecipar13RadioButton = new RadioButton { Text = "Antecipar" };
			this.postergar13RadioButton = new RadioButton { Text = "Postergar" };
			this.anteciparCarneRadioButton = new RadioButton { Text = "Antecipar" };
			this.postergarCarneRadioButton = new RadioButton { Text = "Postergar" };
			this.salariosBaseINSSGrid = new WKGrid();
			this.valorLimiteINSSGridColumn = new WKGridColumn { Text = "Salário de Contribuição", MappingName = "ValorLimite", DefaultWidth = 200 };
			this.valorLimiteINSSTextBox = new WKValorTextBox();
			this.aliquotaINSSTextBox = new WKValorTextBox();
			this.salarioFamiliaINSSGrid = new WKGrid();
			this.tetoSalarialINSSGridColumn = new WKGridColumn { Text = "Remuneração", MappingName = "ValorTetoSalario", DefaultWidth = 200 };
			this.tetoSalarialINSSTextBox = new WKValorTextBox();
			this.valorCotaFilhoINSSTextBox = new WKValorTextBox();
			this.contribIndGrid = new WKGrid();
			this.classeGridColumn = new WKGridColumn { Text = "Classe" };
			this.salarioBaseGridColumn = new WKGridColumn { Text = "Salário Base", DefaultWidth = 200 };
			this.contribuicaoGridColumn = new WKGridColumn { Text = "Contribuição", DefaultWidth = 200 };
			this.classeContribIndTextBox = new WKTextBox { MaxLength = 3 };
			this.salarioBaseInicialContribIndTextBox = new WKValorTextBox();
			this.salarioBaseFinalContribIndTextBox = new WKValorTextBox();
			this.aliquotaContribIndTextBox = new WKValorTextBox();
			this.contribIndInicialTextBox = new WKValorTextBox { ReadOnly = true, TabStop = false };
			this.contribIndFinalTextBox = new WKValorTextBox { ReadOnly = true, TabStop = false };
			this.formDataBinderINSS = new FormDataBinder();
			this.formDataBinderIntersticio = new FormDataBinder();
			this.formValidatorINSS = new FormValidator();
			this.formValidatorSalariosBase = new FormValidator();
			this.formValidatorSalarioFamilia = new FormValidator();
			this.formValidatorRecolhimentos = new FormValidator();
			this.okINSSButton = new Button { Text = "OK", Location = new Point(641, 620) };
			this.cancelarINSSButton = new Button { Text = "Cancelar", Location = new Point(721, 620), CausesValidation = false, DialogResult = DialogResult.Cancel };
			// 
			// competence, validity, values and due dates
			// 
			Poe(this.panelINSS, new Label { Text = "Competência:" }, 16, 35, 80);
			Poe(this.panelINSS, this.competenciaTextBox, 100, 32, 68);
			Poe(this.panelINSS, new Label { Text = "Início da Vigência:" }, 196, 35, 100);
			Poe(this.panelINSS, this.vigenciaTextBox, 300, 32, 88);
			GroupBox valores = Poe(this.panelINSS, new GroupBox { Text = "Valores em R$", Height = 46 }, 16, 60, 768);
			Poe(valores, new Label { Text = "Recolhimento Mínimo:" }, 8, 21, 126);
			Poe(valores, this.recolhimentoMinimoINSSTextBox, 136, 18, 78);
			Poe(valores, new Label { Text = "Salário Base:" }, 260, 21, 80);
			Poe(valores, this.salarioBaseINSSTextBox, 342, 18, 78);
			Poe(valores, new Label { Text = "Salário Mínimo:" }, 480, 21, 90);
			Poe(valores, this.salarioMinimoINSSTextBox, 572, 18, 78);
			GroupBox vencimentos = Poe(this.panelINSS, new GroupBox { Text = "Vencimentos (dia)", Height = 70 }, 16, 110, 768);
			Vencimento(vencimentos, "GPS:", this.gpsINSSTextBox, this.anteciparMensalRadioButton, this.postergarMensalRadioButton, 8);
			Vencimento(vencimentos, "13º Salário:", this.salario13INSSTextBox, this.antecipar13RadioButton, this.postergar13RadioButton, 260);
			Vencimento(vencimentos, "Carnê:", this.carneINSSTextBox, this.anteciparCarneRadioButton, this.postergarCarneRadioButton, 512);
			this.competenciaTextBox.Validating += new CancelEventHandler(this.competenciaINSSTextBox_Validating);
			this.vigenciaTextBox.Validating += new CancelEventHandler(this.vigenciaTextBox_Validating);
			Liga(this.formDataBinderINSS, this.competenciaTextBox, "Competencia");
			Liga(this.formDataBinderINSS, this.vigenciaTextBox, "Vigencia");
			Liga(this.formDataBinderINSS, this.recolhimentoMinimoINSSTextBox, "RecolhimentoMinimo");
			Liga(this.formDataBinderINSS, this.salarioBaseINSSTextBox, "SalarioBase");
			Liga(this.formDataBinderINSS, this.salarioMinimoINSSTextBox, "SalarioMinimo");
			Liga(this.formDataBinderINSS, this.gpsINSSTextBox, "DiaVencimentoGPS");
			Liga(this.formDataBinderINSS, this.salario13INSSTextBox, "DiaVencimento13");
			Liga(this.formDataBinderINSS, this.carneINSSTextBox, "DiaVencimentoCarne");
			this.formValidatorINSS.Validators.AddRange(new BaseValidator[] {
				new RequiredFieldValidator { ControlToValidate = this.competenciaTextBox, ErrorMessage = "A competência deve ser informada." },
				new RequiredFieldValidator { ControlToValidate = this.vigenciaTextBox, ErrorMessage = "A vigência deve ser informada." },
				Valida(this.recolhimentoMinimoINSSTextBox, this.customValidatorValor_CustomValidation),
				Valida(this.salarioBaseINSSTextBox, this.customValidatorValor_CustomValidation),
				Valida(this.salarioMinimoINSSTextBox, this.customValidatorValor_CustomValidation),
				Valida(this.gpsINSSTextBox, this.customValidatorDia_CustomValidation),
				Valida(this.salario13INSSTextBox, this.customValidatorDia_CustomValidation),
				Valida(this.carneINSSTextBox, this.customValidatorDia_CustomValidation) });
			// 
			// contribution and family allowance (salário-família) brackets
			// 
			GroupBox faixas = Poe(this.panelINSS, new GroupBox { Text = "Faixas de Contribuição", Height = 200 }, 16, 185, 380);
			this.salariosBaseINSSGrid.Columns.AddRange(new WKGridColumn[] { this.valorLimiteINSSGridColumn, new WKGridColumn { Text = "Alíquota %", MappingName = "Percentual" } });
			this.salariosBaseINSSGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.salariosBaseINSSGrid_LoadCellStyle);
			this.salariosBaseINSSGrid.RowSelectionChanged += new RowSelectionChangedEventHandler(this.salariosBaseINSSGrid_RowSelectionChanged);
			this.edicaoAliquotaINSS = Itens(faixas, typeof(Objetos.AliquotaINSS), this.salariosBaseINSSGrid, "Até (R$):", this.valorLimiteINSSTextBox, "Alíquota %:", this.aliquotaINSSTextBox);
			this.edicaoAliquotaINSS.Acao += new ItensEditorEventHandler(this.edicaoAliquotaINSS_Acao);
			this.formValidatorSalariosBase.Validators.AddRange(new BaseValidator[] {
				Valida(this.valorLimiteINSSTextBox, this.customValidatorValor_CustomValidation),
				Valida(this.aliquotaINSSTextBox, this.customValidatorValor_CustomValidation) });
			GroupBox familia = Poe(this.panelINSS, new GroupBox { Text = "Salário-Família", Height = 200 }, 404, 185, 380);
			this.salarioFamiliaINSSGrid.Columns.AddRange(new WKGridColumn[] { this.tetoSalarialINSSGridColumn, new WKGridColumn { Text = "Cota por Filho", MappingName = "ValorPagamento" } });
			this.salarioFamiliaINSSGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.salarioFamiliaINSSGrid_LoadCellStyle);
			this.salarioFamiliaINSSGrid.RowSelectionChanged += new RowSelectionChangedEventHandler(this.salarioFamiliaINSSGrid_RowSelectionChanged);
			this.edicaoSalarioFamilia = Itens(familia, typeof(Objetos.SalarioFamilia), this.salarioFamiliaINSSGrid, "Até (R$):", this.tetoSalarialINSSTextBox, "Cota (R$):", this.valorCotaFilhoINSSTextBox);
			this.edicaoSalarioFamilia.Acao += new ItensEditorEventHandler(this.edicaoSalarioFamilia_Acao);
			this.formValidatorSalarioFamilia.Validators.AddRange(new BaseValidator[] {
				Valida(this.tetoSalarialINSSTextBox, this.customValidatorValor_CustomValidation),
				Valida(this.valorCotaFilhoINSSTextBox, this.customValidatorValor_CustomValidation) });
			// 
			// intervals (interstícios) of the individual contributor
			// 
			GroupBox individual = Poe(this.panelINSS, new GroupBox { Text = "Contribuinte Individual", Height = 220 }, 16, 390, 768);
			this.contribIndGrid.Columns.AddRange(new WKGridColumn[] { this.classeGridColumn, this.salarioBaseGridColumn, new WKGridColumn { Text = "Alíquota %", MappingName = "Percentual" }, this.contribuicaoGridColumn });
			this.contribIndGrid.LoadCellStyle += new LoadCellStyleEventHandler(this.contribIndGrid_LoadCellStyle);
			Poe(individual, this.contribIndGrid, 8, 18, 750).Height = 100;
			Poe(individual, new Label { Text = "Classe:" }, 8, 131, 50);
			Poe(individual, this.classeContribIndTextBox, 60, 128, 40);
			Poe(individual, new Label { Text = "Salário Base de:" }, 106, 131, 96);
			Poe(individual, this.salarioBaseInicialContribIndTextBox, 204, 128, 76);
			Poe(individual, new Label { Text = "a:" }, 282, 131, 16);
			Poe(individual, this.salarioBaseFinalContribIndTextBox, 300, 128, 78);
			Poe(individual, new Label { Text = "Alíquota %:" }, 390, 131, 66);
			Poe(individual, this.aliquotaContribIndTextBox, 458, 128, 50);
			Poe(individual, new Label { Text = "Contribuição:" }, 520, 131, 76);
			Poe(individual, this.contribIndInicialTextBox, 598, 128, 70);
			Poe(individual, this.contribIndFinalTextBox, 672, 128, 70);
			this.classeContribIndTextBox.Validating += new CancelEventHandler(this.classeContribIndTextBox_Validating);
			this.salarioBaseInicialContribIndTextBox.Validating += new CancelEventHandler(this.salarioBaseInicialContribIndTextBox_Validating);
			this.salarioBaseFinalContribIndTextBox.Validating += new CancelEventHandler(this.salarioBaseFinalContribIndTextBox_Validating);
			this.aliquotaContribIndTextBox.Validated += new EventHandler(this.aliquotaContribIndTextBox_Validated);
			this.edicaoIntersticio = Itens(individual, typeof(Objetos.Intersticio), this.contribIndGrid, null, null, null, null);
			this.edicaoIntersticio.Acao += new ItensEditorEventHandler(this.edicaoIntersticio_Acao);
			Liga(this.formDataBinderIntersticio, this.classeContribIndTextBox, "ClasseInicial");
			Liga(this.formDataBinderIntersticio, this.salarioBaseInicialContribIndTextBox, "SalarioBaseInicial");
			Liga(this.formDataBinderIntersticio, this.salarioBaseFinalContribIndTextBox, "SalarioBaseFinal");
			Liga(this.formDataBinderIntersticio, this.aliquotaContribIndTextBox, "Percentual");
			Liga(this.formDataBinderIntersticio, this.contribIndInicialTextBox, "ContribuicaoInicial");
			Liga(this.formDataBinderIntersticio, this.contribIndFinalTextBox, "ContribuicaoFinal");
			this.formValidatorRecolhimentos.Validators.AddRange(new BaseValidator[] {
				Valida(this.salarioBaseInicialContribIndTextBox, this.customValidatorSalarioBaseInicial_CustomValidation),
				Valida(this.salarioBaseFinalContribIndTextBox, this.customValidatorSalarioBaseInicial_CustomValidation) });
			// 
			// buttons and INSSUserControl
			// 
			this.okINSSButton.Click += new EventHandler(this.okINSSButton_Click);
			this.cancelarINSSButton.Click += new EventHandler(this.cancelarINSSButton_Click);
			this.panelINSS.Controls.AddRange(new Control[] { this.acaoLabel, this.okINSSButton, this.cancelarINSSButton });
			this.competenciasINSSTreeView.AfterSelect += new TreeViewEventHandler(this.competenciasINSSTreeView_AfterSelect);
			this.Controls.Add(this.panelINSS);
			this.Controls.Add(this.splitterINSS);
			this.Controls.Add(this.competenciasINSSTreeView);
			this.MinimumSize = new Size(929, 650);
			this.Name = "INSSUserControl";
			this.Size = new Size(929, 650);
		}

		#endregion

		/// <summary>
		/// Places the control at (x, y) with the given width inside pai and returns it with its own
		/// type, so callers can set Height or keep the reference.
		/// </summary>
		private static T Poe<T>(Control pai, T controle, int x, int y, int largura) where T : Control
		{
			controle.Location = new Point(x, y);
			controle.Width = largura;
			pai.Controls.Add(controle);
			return controle;
		}

		/// <summary>
		/// The property is named as a string, so the compiler does not check it against the record
		/// type.
		/// </summary>
		private static void Liga(FormDataBinder binder, Control controle, string propriedade)
		{
			binder.SetBindActions(controle, DataBindActions.GetSet);
			binder.SetBindFormat(controle, DataBindFormat.None);
			binder.SetBindProperty(controle, propriedade);
		}

		private static CustomValidator Valida(Control controle, CustomValidationEventHandler validacao)
		{
			CustomValidator validator = new CustomValidator { ControlToValidate = controle };
			validator.CustomValidation += validacao;
			return validator;
		}

		// The due day and, below it, the choice to bring forward or postpone (one pair per panel).
		private static void Vencimento(GroupBox grupo, string rotulo, WKTextBox dia, RadioButton antecipar, RadioButton postergar, int x)
		{
			Poe(grupo, new Label { Text = rotulo }, x, 21, 70);
			Poe(grupo, dia, x + 72, 18, 30);
			// Each radio pair gets its own Panel because WinForms groups radio buttons per
			// container; this keeps each Antecipar/Postergar choice separate from the other two
			// due dates.
			Panel opcoes = Poe(grupo, new Panel { Height = 24 }, x, 42, 240);
			Poe(opcoes, antecipar, 0, 2, 90);
			Poe(opcoes, postergar, 100, 2, 90);
		}

		// The item grid, the fields (when given) and the Adicionar, Alterar and Remover buttons.
		private static ItensEditor Itens(GroupBox grupo, Type tipo, WKGrid grade, string rotulo1, WKValorTextBox campo1, string rotulo2, WKValorTextBox campo2)
		{
			// The individual-contributor call passes null fields: its grid is placed by the caller
			// and the buttons sit at y 160. With fields, the grid, labels and boxes fill the top
			// and the buttons drop to y 165.
			int y = 160;
			if (campo1 != null)
			{
				Poe(grupo, grade, 8, 18, 364).Height = 105;
				Poe(grupo, new Label { Text = rotulo1 }, 8, 135, 60);
				Poe(grupo, campo1, 70, 132, 90);
				Poe(grupo, new Label { Text = rotulo2 }, 180, 135, 70);
				Poe(grupo, campo2, 252, 132, 60);
				y = 165;
			}
			ItensEditor itens = new ItensEditor(tipo);
			itens.Grid = grade;
			itens.AdicionarButton = Poe(grupo, new Button { Text = "Adicionar" }, 8, y, 75);
			itens.AlterarButton = Poe(grupo, new Button { Text = "Alterar" }, 88, y, 75);
			itens.RemoverButton = Poe(grupo, new Button { Text = "Remover" }, 168, y, 75);
			return itens;
		}
	}
}
