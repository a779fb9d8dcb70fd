/*
 * Lets a user edit one vacation definition: gozo days and dates, abono days and dates, return
 * date, payment date and a set of flags. Each Validating handler keeps the related boxes
 * consistent. A day count plus one known date gives the other date, and the handler then
 * recomputes the return date, the payment date and which checkboxes are enabled. MostraRegistros
 * loads a DefinicaoPeriodoFerias into the boxes and RecuperaRegistros writes them back. The
 * handlers, the validators and the branch lookup all call into Editor, so Editor must be set
 * before the user can trigger any of them. InformacaoMulta and terminoConcessao hold the state
 * that decides when the multa checkbox is recomputed automatically.
 */
using System;
using System.Collections.Generic;
using WK;
using Radar = WK.Radar;
using RadarFolha = WK.Radar.Folha;

namespace FPFerias.Controls
{
    [System.Drawing.ToolboxBitmap( typeof( System.Windows.Forms.UserControl ) )]
    public class PeriodoCalculoUserControl : WK.Windows.Forms.DataUserControl
    {
        #region Fields

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label inicioPeriodoLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label terminoPeriodoLabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label retornoLabel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label pagamentoLabel;
        private WK.Windows.Forms.WKValorTextBox diasGozoTextBox;
        private WK.Windows.Forms.WKValorTextBox diasAbonoTextBox;
        private System.Windows.Forms.CheckBox pagarMultaCheckBox;
        private System.Windows.Forms.CheckBox adiantar13SalarioCheckBox;
        private System.Windows.Forms.CheckBox anteciparFeriasCheckBox;
        private WK.Windows.Forms.DataTextBox dataInicioPeriodoTextBox;
        private WK.Windows.Forms.DataTextBox dataTerminoPeriodoTextBox;
        private WK.Windows.Forms.DataTextBox dataRetornoTextBox;
        private WK.Windows.Forms.DataTextBox dataPagamentoTextBox;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WK.Windows.Forms.Validators.CustomValidator dataInicioPeriodoCustomValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator pagamentoFeriasRequiredFieldValidator;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Stays false unless the ExibirAdiantarFerias property is set. The constructor copies it
        /// into anteciparFeriasCheckBox.Enabled, so that box starts disabled by default.
        /// </summary>
        private bool exibirAdiantarFerias;
        private WK.Windows.Forms.Validators.DateValidator terminoFeriasDateValidator;
        private WK.Windows.Forms.Validators.DateValidator retornoFeriasDateValidator;
        private System.Windows.Forms.CheckBox totalDiasAbonoInicioFeriasCheckBox;
        private WK.Windows.Forms.DataTextBox dataTerminoAbonoPeriodoTextBox;
        private System.Windows.Forms.Label terminoAbonoPeriodoLabel;
        private WK.Windows.Forms.DataTextBox dataInicioAbonoPeriodoTextBox;
        private System.Windows.Forms.Label inicioAbonoPeriodoLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private WK.Windows.Forms.Validators.NumericValidator diasAbonoNumericValidator;
        private WK.Windows.Forms.Validators.NumericValidator diasGozoNumericValidator;
        private WK.Windows.Forms.Validators.DateValidator terminoAbonoDateValidator;
        private WK.Windows.Forms.Validators.CustomValidator diasGozoSemPeriodoCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator diasAbonoSemPeriodoCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator qtdDiasFeriasOuAbonoCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator terminoFeriasCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator inicioAbonoCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator terminoAbonoCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator periodosInicioFeriasCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator periodosInicioAbonoCustomValidator;
        /// <summary>
        /// Supplies the working-day lookups, branch reads and movement-period rules used by the
        /// handlers. Most handlers dereference it without a null check.
        /// </summary>
        private FeriasRegistroEditor editor;
        private bool exibirAbono = true;
        private bool exibirSimulado = true;
        private System.Windows.Forms.CheckBox simuladoCheckBox;
        /// <summary>
        /// Chooses between the inclusion rules and the alteration rules in the two periodosInicio
        /// validators. It starts as inclusion.
        /// </summary>
        private WK.Windows.Forms.TipoAcaoItensEditor acaoAtual = WK.Windows.Forms.TipoAcaoItensEditor.Inclusao;
        private System.Windows.Forms.CheckBox proporcionalizarDescIRRFcheckBox;
        /// <summary>
        /// Concession end date against which VerificaPagarMulta compares the gozo end.
        /// DateTime.MinValue turns that automatic check off.
        /// </summary>
        private DateTime terminoConcessao;
        /// <summary>
        /// Per-branch cache filled by LeFilial. It is created lazily through the Filiais property.
        /// </summary>
        private Dictionary<ushort, RadarFolha.Objetos.FilialFolha> filiais;

        #endregion Fields

        #region Properties

        [System.ComponentModel.Browsable( false )]
        public bool IsValid
        {
            // Reports the aggregate state of formValidator, which holds the fifteen validators
            // registered in InitializeComponent.
            get { return this.formValidator.IsValid; }
        }

        [System.ComponentModel.Browsable( false )]
        public FeriasRegistroEditor Editor
        {
            get { return this.editor; }
            set { this.editor = value; }
        }

        [System.ComponentModel.Category( "Behavior" )]
        [System.ComponentModel.DefaultValue( false )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Description( "Indica se o campo 'Adiantar Férias' estará visível ou não." )]
        public bool ExibirAdiantarFerias
        {
            get { return this.exibirAdiantarFerias; }
            // A chained assignment stores the flag and mirrors it onto the checkbox's Enabled in
            // one step. HabilitaControles later combines this flag with its own enable argument.
            set { this.anteciparFeriasCheckBox.Enabled = this.exibirAdiantarFerias = value; }
        }

        [System.ComponentModel.DefaultValue( true )]
        [System.ComponentModel.Category( "Behavior" )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Description( "Indica se o campo Abono estará habilitado ou não." )]
        public bool ExibirAbono
        {
            get { return this.exibirAbono; }
            set
            {
                this.exibirAbono = value;
                // Enabling or disabling the abono boxes also covers the payment date box, because
                // AtualizaCamposAbono treats it as an abono field.
                this.AtualizaCamposAbono();
            }
        }

        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.DefaultValue( true )]
        [System.ComponentModel.Category( "Behavior" )]
        [System.ComponentModel.Description( "Indica se o campo Simulado estará habilitado ou não." )]
        public bool ExibirSimulado
        {
            get { return this.exibirSimulado; }
            // Mirrors the flag onto the checkbox immediately. HabilitaControles re-applies it
            // independently of its own argument.
            set { this.simuladoCheckBox.Enabled = this.exibirSimulado = value; }
        }

        /// <summary>
        /// Sets Enabled on the abono day count, both abono date boxes and the payment date box, all
        /// from ExibirAbono. The read-only state is handled separately in HabilitaControles.
        /// </summary>
        private void AtualizaCamposAbono()
        {
            this.diasAbonoTextBox.Enabled = this.ExibirAbono;
            this.dataInicioAbonoPeriodoTextBox.Enabled = this.ExibirAbono;
            this.dataTerminoAbonoPeriodoTextBox.Enabled = this.ExibirAbono;
            this.dataPagamentoTextBox.Enabled = this.ExibirAbono;
        }

        public DateTime DataInicioFerias
        {
            // Read live from the box, so it reflects whatever the user or the handlers last placed
            // there. LimpaCampos sets it to DateTime.MinValue.
            get { return dataInicioPeriodoTextBox.Data; }
        }

        public DateTime DataTerminoFerias
        {
            get { return dataTerminoPeriodoTextBox.Data; }
        }

        public WK.Windows.Forms.TipoAcaoItensEditor TipoAcaoItensEditor
        {
            get { return acaoAtual; }
            set { acaoAtual = value; }
        }

        #region InfoMulta

        /// <summary>
        /// Remembers the gozo end date and payment date for which the multa flag was last decided.
        /// The flag is recomputed only when one of these dates changes, so a manual toggle of the
        /// checkbox survives revalidation with the same dates.
        /// </summary>
        public class InfoMulta
        {
            public DateTime DataFinalFerias { get; set; }
            public DateTime DataPagamento { get; set; }

            public InfoMulta( DateTime dataFinalFerias, DateTime dataPagamento )
            {
                DataFinalFerias = dataFinalFerias;
                DataPagamento = dataPagamento;
            }
        }

        #endregion

        /// <summary>
        /// Replaced with a MinValue pair by the constructor and LimpaCampos, and with the record's
        /// dates by MostraRegistros. The handlers then mutate it in place.
        /// </summary>
        public InfoMulta InformacaoMulta { get; set; }

        /// <summary>
        /// Branch id passed to SugereDeducaoIRRFDescontoCheckBox whenever a gozo date is validated.
        /// A value of 0 makes that method uncheck the IRRF box.
        /// </summary>
        public ushort IdFilialEmpregado { get; set; }

        private Dictionary<ushort, RadarFolha.Objetos.FilialFolha> Filiais
        {
            // The null-coalescing assignment creates the dictionary on first access and returns
            // the same instance afterwards.
            get { return this.filiais ?? ( this.filiais = new Dictionary<ushort, RadarFolha.Objetos.FilialFolha>() ); }
        }

        #endregion Properties

        #region Constructor

        public PeriodoCalculoUserControl()
        {
            // The checkbox Enabled states are re-synced after the designer code runs, because
            // InitializeComponent sets simuladoCheckBox.Enabled to false regardless of
            // exibirSimulado.
            InitializeComponent();
            anteciparFeriasCheckBox.Enabled = exibirAdiantarFerias;
            simuladoCheckBox.Enabled = exibirSimulado;
            // Starts from a MinValue pair, so the first real end date or payment date counts as a
            // change and triggers the multa logic.
            InformacaoMulta = new InfoMulta( DateTime.MinValue, DateTime.MinValue );
        }

        internal void WKInitializeForm()
        {
            // This is separate from the constructor and must be called by the owner to bind
            // formValidator to the Folha module.
            formValidator.Modulo = WK.Radar.Modulo.Folha;
        }

        #endregion Constructor

        #region Methods

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and subscribes the Validating and CustomValidation handlers below.
        /// It registers fifteen validators with formValidator. Gozo days must be decimal and at
        /// least 0, and abono days must be between 0 and 30. Both day boxes take two decimal places
        /// and two integer digits. The three date-range validators require each end date or return
        /// date to be greater than or equal to its paired date. Adiantamento 13º, total dias abono
        /// and simulado start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.adiantar13SalarioCheckBox = new System.Windows.Forms.CheckBox();
            this.pagarMultaCheckBox = new System.Windows.Forms.CheckBox();
            this.anteciparFeriasCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.inicioPeriodoLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.terminoPeriodoLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.retornoLabel = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pagamentoLabel = new System.Windows.Forms.Label();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.diasGozoNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.diasGozoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.diasGozoSemPeriodoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataInicioPeriodoTextBox = new WK.Windows.Forms.DataTextBox();
            this.qtdDiasFeriasOuAbonoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.terminoFeriasDateValidator = new WK.Windows.Forms.Validators.DateValidator();
            this.dataTerminoPeriodoTextBox = new WK.Windows.Forms.DataTextBox();
            this.periodosInicioFeriasCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataInicioPeriodoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.terminoFeriasCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.retornoFeriasDateValidator = new WK.Windows.Forms.Validators.DateValidator();
            this.dataRetornoTextBox = new WK.Windows.Forms.DataTextBox();
            this.diasAbonoNumericValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.diasAbonoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.inicioAbonoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataInicioAbonoPeriodoTextBox = new WK.Windows.Forms.DataTextBox();
            this.inicioAbonoPeriodoLabel = new System.Windows.Forms.Label();
            this.diasAbonoSemPeriodoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.periodosInicioAbonoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.terminoAbonoDateValidator = new WK.Windows.Forms.Validators.DateValidator();
            this.dataTerminoAbonoPeriodoTextBox = new WK.Windows.Forms.DataTextBox();
            this.terminoAbonoPeriodoLabel = new System.Windows.Forms.Label();
            this.terminoAbonoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.pagamentoFeriasRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.dataPagamentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.totalDiasAbonoInicioFeriasCheckBox = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.simuladoCheckBox = new System.Windows.Forms.CheckBox();
            this.proporcionalizarDescIRRFcheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // adiantar13SalarioCheckBox
            // 
            this.adiantar13SalarioCheckBox.AutoSize = true;
            this.adiantar13SalarioCheckBox.Enabled = false;
            this.adiantar13SalarioCheckBox.Location = new System.Drawing.Point(2, 75);
            this.adiantar13SalarioCheckBox.Name = "adiantar13SalarioCheckBox";
            this.adiantar13SalarioCheckBox.Size = new System.Drawing.Size(143, 17);
            this.adiantar13SalarioCheckBox.TabIndex = 11;
            this.adiantar13SalarioCheckBox.Text = "Adiantamento 13º salário";
            // 
            // pagarMultaCheckBox
            // 
            this.pagarMultaCheckBox.AutoSize = true;
            this.pagarMultaCheckBox.Location = new System.Drawing.Point(2, 53);
            this.pagarMultaCheckBox.Name = "pagarMultaCheckBox";
            this.pagarMultaCheckBox.Size = new System.Drawing.Size(82, 17);
            this.pagarMultaCheckBox.TabIndex = 8;
            this.pagarMultaCheckBox.Text = "Pagar multa";
            // 
            // anteciparFeriasCheckBox
            // 
            this.anteciparFeriasCheckBox.AutoSize = true;
            this.anteciparFeriasCheckBox.Location = new System.Drawing.Point(583, 53);
            this.anteciparFeriasCheckBox.Name = "anteciparFeriasCheckBox";
            this.anteciparFeriasCheckBox.Size = new System.Drawing.Size(99, 17);
            this.anteciparFeriasCheckBox.TabIndex = 10;
            this.anteciparFeriasCheckBox.Text = "Antecipar férias";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Dias Gozo:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Dias Abono:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(152, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Período:";
            // 
            // inicioPeriodoLabel
            // 
            this.inicioPeriodoLabel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.inicioPeriodoLabel.Location = new System.Drawing.Point(300, 6);
            this.inicioPeriodoLabel.Name = "inicioPeriodoLabel";
            this.inicioPeriodoLabel.Size = new System.Drawing.Size(84, 14);
            this.inicioPeriodoLabel.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(383, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "a";
            // 
            // terminoPeriodoLabel
            // 
            this.terminoPeriodoLabel.Location = new System.Drawing.Point(496, 7);
            this.terminoPeriodoLabel.Name = "terminoPeriodoLabel";
            this.terminoPeriodoLabel.Size = new System.Drawing.Size(86, 13);
            this.terminoPeriodoLabel.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(580, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Retorno:";
            // 
            // retornoLabel
            // 
            this.retornoLabel.Location = new System.Drawing.Point(751, 6);
            this.retornoLabel.Name = "retornoLabel";
            this.retornoLabel.Size = new System.Drawing.Size(81, 13);
            this.retornoLabel.TabIndex = 18;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(580, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Pagamento:";
            // 
            // pagamentoLabel
            // 
            this.pagamentoLabel.Location = new System.Drawing.Point(751, 33);
            this.pagamentoLabel.Name = "pagamentoLabel";
            this.pagamentoLabel.Size = new System.Drawing.Size(81, 13);
            this.pagamentoLabel.TabIndex = 25;
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange( new WK.Windows.Forms.Validators.BaseValidator[] {
            this.diasGozoNumericValidator,
            this.diasGozoSemPeriodoCustomValidator,
            this.qtdDiasFeriasOuAbonoCustomValidator,
            this.terminoFeriasDateValidator,
            this.periodosInicioFeriasCustomValidator,
            this.dataInicioPeriodoCustomValidator,
            this.terminoFeriasCustomValidator,
            this.retornoFeriasDateValidator,
            this.diasAbonoNumericValidator,
            this.inicioAbonoCustomValidator,
            this.diasAbonoSemPeriodoCustomValidator,
            this.periodosInicioAbonoCustomValidator,
            this.terminoAbonoDateValidator,
            this.terminoAbonoCustomValidator,
            this.pagamentoFeriasRequiredFieldValidator} );
            // 
            // diasGozoNumericValidator
            // 
            this.diasGozoNumericValidator.ControlToValidate = this.diasGozoTextBox;
            this.diasGozoNumericValidator.CustomMessage = false;
            this.diasGozoNumericValidator.Enabled = true;
            this.diasGozoNumericValidator.ErrorMessage = "Quantidade de dias de gozo inválida.";
            this.diasGozoNumericValidator.MaxValue = "";
            this.diasGozoNumericValidator.MinValue = "0";
            this.diasGozoNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Decimal;
            // 
            // diasGozoTextBox
            // 
            this.diasGozoTextBox.CasasDecimais = ( (byte)( 2 ) );
            this.diasGozoTextBox.Location = new System.Drawing.Point(78, 0);
            this.diasGozoTextBox.MaximoInteiros = 2;
            this.diasGozoTextBox.Name = "diasGozoTextBox";
            this.diasGozoTextBox.Size = new System.Drawing.Size(70, 20);
            this.diasGozoTextBox.TabIndex = 0;
            this.diasGozoTextBox.Text = "0,00";
            this.diasGozoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.diasGozoTextBox.Validating += new System.ComponentModel.CancelEventHandler( this.diasGozoTextBox_Validating );
            // 
            // diasGozoSemPeriodoCustomValidator
            // 
            this.diasGozoSemPeriodoCustomValidator.ControlToValidate = this.dataInicioPeriodoTextBox;
            this.diasGozoSemPeriodoCustomValidator.CustomMessage = false;
            this.diasGozoSemPeriodoCustomValidator.Enabled = true;
            this.diasGozoSemPeriodoCustomValidator.ErrorMessage = "Período de férias deve ser informado.";
            this.diasGozoSemPeriodoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.diasGozoSemPeriodoCustomValidator_CustomValidation );
            // 
            // dataInicioPeriodoTextBox
            // 
            this.dataInicioPeriodoTextBox.DescricaoLabel = this.inicioPeriodoLabel;
            this.dataInicioPeriodoTextBox.Location = new System.Drawing.Point(206, 0);
            this.dataInicioPeriodoTextBox.Name = "dataInicioPeriodoTextBox";
            this.dataInicioPeriodoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataInicioPeriodoTextBox.TabIndex = 1;
            this.dataInicioPeriodoTextBox.Text = "00/00/0000";
            this.dataInicioPeriodoTextBox.Validating += new System.ComponentModel.CancelEventHandler( this.dataInicioPeriodoTextBox_Validating );
            // 
            // qtdDiasFeriasOuAbonoCustomValidator
            // 
            this.qtdDiasFeriasOuAbonoCustomValidator.ControlToValidate = this.diasGozoTextBox;
            this.qtdDiasFeriasOuAbonoCustomValidator.CustomMessage = false;
            this.qtdDiasFeriasOuAbonoCustomValidator.Enabled = true;
            this.qtdDiasFeriasOuAbonoCustomValidator.ErrorMessage = "Dias gozo ou abono devem ser informados.";
            this.qtdDiasFeriasOuAbonoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.qtdDiasFeriasOuAbonoCustomValidator_CustomValidation );
            // 
            // terminoFeriasDateValidator
            // 
            this.terminoFeriasDateValidator.CompareDate = new System.DateTime( ( (long)( 0 ) ) );
            this.terminoFeriasDateValidator.ControlToCompare = this.dataInicioPeriodoTextBox;
            this.terminoFeriasDateValidator.ControlToValidate = this.dataTerminoPeriodoTextBox;
            this.terminoFeriasDateValidator.CustomMessage = false;
            this.terminoFeriasDateValidator.Enabled = true;
            this.terminoFeriasDateValidator.ErrorMessage = "Término do período de férias não pode ser inferior ao início do período de férias.";
            this.terminoFeriasDateValidator.TipoComparacao = WK.TipoComparacao.MaiorDataEIgual;
            // 
            // dataTerminoPeriodoTextBox
            // 
            this.dataTerminoPeriodoTextBox.DescricaoLabel = this.terminoPeriodoLabel;
            this.dataTerminoPeriodoTextBox.Location = new System.Drawing.Point(402, 0);
            this.dataTerminoPeriodoTextBox.Name = "dataTerminoPeriodoTextBox";
            this.dataTerminoPeriodoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataTerminoPeriodoTextBox.TabIndex = 2;
            this.dataTerminoPeriodoTextBox.Text = "00/00/0000";
            this.dataTerminoPeriodoTextBox.Validating += new System.ComponentModel.CancelEventHandler( this.dataTerminoPeriodoTextBox_Validating );
            // 
            // periodosInicioFeriasCustomValidator
            // 
            this.periodosInicioFeriasCustomValidator.ControlToValidate = this.dataInicioPeriodoTextBox;
            this.periodosInicioFeriasCustomValidator.CustomMessage = false;
            this.periodosInicioFeriasCustomValidator.Enabled = true;
            this.periodosInicioFeriasCustomValidator.ErrorMessage = null;
            this.periodosInicioFeriasCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.periodosInicioFeriasCustomValidator_CustomValidation );
            // 
            // dataInicioPeriodoCustomValidator
            // 
            this.dataInicioPeriodoCustomValidator.ControlToValidate = this.dataInicioPeriodoTextBox;
            this.dataInicioPeriodoCustomValidator.CustomMessage = false;
            this.dataInicioPeriodoCustomValidator.Enabled = true;
            this.dataInicioPeriodoCustomValidator.ErrorMessage = "";
            this.dataInicioPeriodoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.dataInicioPeriodoCustomValidator_CustomValidation );
            // 
            // terminoFeriasCustomValidator
            // 
            this.terminoFeriasCustomValidator.ControlToValidate = this.dataTerminoPeriodoTextBox;
            this.terminoFeriasCustomValidator.CustomMessage = false;
            this.terminoFeriasCustomValidator.Enabled = true;
            this.terminoFeriasCustomValidator.ErrorMessage = null;
            // 
            // retornoFeriasDateValidator
            // 
            this.retornoFeriasDateValidator.CompareDate = new System.DateTime( ( (long)( 0 ) ) );
            this.retornoFeriasDateValidator.ControlToCompare = this.dataTerminoPeriodoTextBox;
            this.retornoFeriasDateValidator.ControlToValidate = this.dataRetornoTextBox;
            this.retornoFeriasDateValidator.CustomMessage = false;
            this.retornoFeriasDateValidator.Enabled = true;
            this.retornoFeriasDateValidator.ErrorMessage = "Retorno não pode ser inferior ao término do período de férias.";
            this.retornoFeriasDateValidator.TipoComparacao = WK.TipoComparacao.MaiorDataEIgual;
            // 
            // dataRetornoTextBox
            // 
            this.dataRetornoTextBox.DescricaoLabel = this.retornoLabel;
            this.dataRetornoTextBox.Location = new System.Drawing.Point(658, 0);
            this.dataRetornoTextBox.Name = "dataRetornoTextBox";
            this.dataRetornoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataRetornoTextBox.TabIndex = 3;
            this.dataRetornoTextBox.Text = "00/00/0000";
            // 
            // diasAbonoNumericValidator
            // 
            this.diasAbonoNumericValidator.ControlToValidate = this.diasAbonoTextBox;
            this.diasAbonoNumericValidator.CustomMessage = false;
            this.diasAbonoNumericValidator.Enabled = true;
            this.diasAbonoNumericValidator.ErrorMessage = "Quantidade de dias de abono inválida.";
            this.diasAbonoNumericValidator.MaxValue = "30";
            this.diasAbonoNumericValidator.MinValue = "0";
            this.diasAbonoNumericValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Decimal;
            // 
            // diasAbonoTextBox
            // 
            this.diasAbonoTextBox.CasasDecimais = ( (byte)( 2 ) );
            this.diasAbonoTextBox.Location = new System.Drawing.Point(78, 26);
            this.diasAbonoTextBox.MaximoInteiros = 2;
            this.diasAbonoTextBox.Name = "diasAbonoTextBox";
            this.diasAbonoTextBox.Size = new System.Drawing.Size(70, 20);
            this.diasAbonoTextBox.TabIndex = 4;
            this.diasAbonoTextBox.Text = "0,00";
            this.diasAbonoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.diasAbonoTextBox.Validating += new System.ComponentModel.CancelEventHandler( this.diasAbonoTextBox_Validating );
            // 
            // inicioAbonoCustomValidator
            // 
            this.inicioAbonoCustomValidator.ControlToValidate = this.dataInicioAbonoPeriodoTextBox;
            this.inicioAbonoCustomValidator.CustomMessage = false;
            this.inicioAbonoCustomValidator.Enabled = true;
            this.inicioAbonoCustomValidator.ErrorMessage = null;
            this.inicioAbonoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.inicioAbonoCustomValidator_CustomValidation );
            // 
            // dataInicioAbonoPeriodoTextBox
            // 
            this.dataInicioAbonoPeriodoTextBox.DescricaoLabel = this.inicioAbonoPeriodoLabel;
            this.dataInicioAbonoPeriodoTextBox.Location = new System.Drawing.Point(206, 26);
            this.dataInicioAbonoPeriodoTextBox.Name = "dataInicioAbonoPeriodoTextBox";
            this.dataInicioAbonoPeriodoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataInicioAbonoPeriodoTextBox.TabIndex = 5;
            this.dataInicioAbonoPeriodoTextBox.Text = "00/00/0000";
            this.dataInicioAbonoPeriodoTextBox.Validating += new System.ComponentModel.CancelEventHandler( this.dataInicioAbonoPeriodoTextBox_Validating );
            // 
            // inicioAbonoPeriodoLabel
            // 
            this.inicioAbonoPeriodoLabel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.inicioAbonoPeriodoLabel.Location = new System.Drawing.Point(300, 32);
            this.inicioAbonoPeriodoLabel.Name = "inicioAbonoPeriodoLabel";
            this.inicioAbonoPeriodoLabel.Size = new System.Drawing.Size(84, 14);
            this.inicioAbonoPeriodoLabel.TabIndex = 21;
            // 
            // diasAbonoSemPeriodoCustomValidator
            // 
            this.diasAbonoSemPeriodoCustomValidator.ControlToValidate = this.dataInicioAbonoPeriodoTextBox;
            this.diasAbonoSemPeriodoCustomValidator.CustomMessage = false;
            this.diasAbonoSemPeriodoCustomValidator.Enabled = true;
            this.diasAbonoSemPeriodoCustomValidator.ErrorMessage = "Período de abono deve ser informado.";
            this.diasAbonoSemPeriodoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.diasAbonoSemPeriodoCustomValidator_CustomValidation );
            // 
            // periodosInicioAbonoCustomValidator
            // 
            this.periodosInicioAbonoCustomValidator.ControlToValidate = this.dataInicioAbonoPeriodoTextBox;
            this.periodosInicioAbonoCustomValidator.CustomMessage = false;
            this.periodosInicioAbonoCustomValidator.Enabled = true;
            this.periodosInicioAbonoCustomValidator.ErrorMessage = null;
            this.periodosInicioAbonoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.periodosInicioAbonoCustomValidator_CustomValidation );
            // 
            // terminoAbonoDateValidator
            // 
            this.terminoAbonoDateValidator.CompareDate = new System.DateTime( ( (long)( 0 ) ) );
            this.terminoAbonoDateValidator.ControlToCompare = this.dataInicioAbonoPeriodoTextBox;
            this.terminoAbonoDateValidator.ControlToValidate = this.dataTerminoAbonoPeriodoTextBox;
            this.terminoAbonoDateValidator.CustomMessage = false;
            this.terminoAbonoDateValidator.Enabled = true;
            this.terminoAbonoDateValidator.ErrorMessage = "Término do período de abono não pode ser inferior ao início do período de abono.";
            this.terminoAbonoDateValidator.TipoComparacao = WK.TipoComparacao.MaiorDataEIgual;
            // 
            // dataTerminoAbonoPeriodoTextBox
            // 
            this.dataTerminoAbonoPeriodoTextBox.DescricaoLabel = this.terminoAbonoPeriodoLabel;
            this.dataTerminoAbonoPeriodoTextBox.Location = new System.Drawing.Point(402, 26);
            this.dataTerminoAbonoPeriodoTextBox.Name = "dataTerminoAbonoPeriodoTextBox";
            this.dataTerminoAbonoPeriodoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataTerminoAbonoPeriodoTextBox.TabIndex = 6;
            this.dataTerminoAbonoPeriodoTextBox.Text = "00/00/0000";
            this.dataTerminoAbonoPeriodoTextBox.Validating += new System.ComponentModel.CancelEventHandler( this.dataTerminoAbonoPeriodoTextBox_Validating );
            // 
            // terminoAbonoPeriodoLabel
            // 
            this.terminoAbonoPeriodoLabel.Location = new System.Drawing.Point(496, 33);
            this.terminoAbonoPeriodoLabel.Name = "terminoAbonoPeriodoLabel";
            this.terminoAbonoPeriodoLabel.Size = new System.Drawing.Size(86, 13);
            this.terminoAbonoPeriodoLabel.TabIndex = 23;
            // 
            // terminoAbonoCustomValidator
            // 
            this.terminoAbonoCustomValidator.ControlToValidate = this.dataTerminoAbonoPeriodoTextBox;
            this.terminoAbonoCustomValidator.CustomMessage = false;
            this.terminoAbonoCustomValidator.Enabled = true;
            this.terminoAbonoCustomValidator.ErrorMessage = null;
            this.terminoAbonoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler( this.terminoAbonoCustomValidator_CustomValidation );
            // 
            // pagamentoFeriasRequiredFieldValidator
            // 
            this.pagamentoFeriasRequiredFieldValidator.ControlToValidate = this.dataPagamentoTextBox;
            this.pagamentoFeriasRequiredFieldValidator.CustomMessage = false;
            this.pagamentoFeriasRequiredFieldValidator.Enabled = true;
            this.pagamentoFeriasRequiredFieldValidator.ErrorMessage = "Pagamento das férias deve ser informado.";
            // 
            // dataPagamentoTextBox
            // 
            this.dataPagamentoTextBox.DescricaoLabel = this.pagamentoLabel;
            this.dataPagamentoTextBox.Location = new System.Drawing.Point(658, 26);
            this.dataPagamentoTextBox.Name = "dataPagamentoTextBox";
            this.dataPagamentoTextBox.Size = new System.Drawing.Size(88, 20);
            this.dataPagamentoTextBox.TabIndex = 7;
            this.dataPagamentoTextBox.Text = "00/00/0000";
            this.dataPagamentoTextBox.Validating += new System.ComponentModel.CancelEventHandler( this.DataPagamentoTextBoxOnValidating );
            // 
            // totalDiasAbonoInicioFeriasCheckBox
            // 
            this.totalDiasAbonoInicioFeriasCheckBox.AutoSize = true;
            this.totalDiasAbonoInicioFeriasCheckBox.Enabled = false;
            this.totalDiasAbonoInicioFeriasCheckBox.Location = new System.Drawing.Point(247, 53);
            this.totalDiasAbonoInicioFeriasCheckBox.Name = "totalDiasAbonoInicioFeriasCheckBox";
            this.totalDiasAbonoInicioFeriasCheckBox.Size = new System.Drawing.Size(219, 17);
            this.totalDiasAbonoInicioFeriasCheckBox.TabIndex = 9;
            this.totalDiasAbonoInicioFeriasCheckBox.Text = "Total dias abono no mês inicial das férias";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(383, 33);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "a";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(152, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "Período:";
            // 
            // simuladoCheckBox
            // 
            this.simuladoCheckBox.AutoSize = true;
            this.simuladoCheckBox.Enabled = false;
            this.simuladoCheckBox.Location = new System.Drawing.Point(583, 75);
            this.simuladoCheckBox.Name = "simuladoCheckBox";
            this.simuladoCheckBox.Size = new System.Drawing.Size(69, 17);
            this.simuladoCheckBox.TabIndex = 13;
            this.simuladoCheckBox.Text = "Simulado";
            // 
            // proporcionalizarDescIRRFcheckBox
            // 
            this.proporcionalizarDescIRRFcheckBox.AutoSize = true;
            this.proporcionalizarDescIRRFcheckBox.Location = new System.Drawing.Point(247, 75);
            this.proporcionalizarDescIRRFcheckBox.Name = "proporcionalizarDescIRRFcheckBox";
            this.proporcionalizarDescIRRFcheckBox.Size = new System.Drawing.Size(234, 17);
            this.proporcionalizarDescIRRFcheckBox.TabIndex = 12;
            this.proporcionalizarDescIRRFcheckBox.Text = "Proporcionalizar IRRF no desconto de férias";
            this.proporcionalizarDescIRRFcheckBox.UseVisualStyleBackColor = true;
            // 
            // PeriodoCalculoUserControl
            // 
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(648, 80);
            this.Controls.Add(this.proporcionalizarDescIRRFcheckBox);
            this.Controls.Add(this.simuladoCheckBox);
            this.Controls.Add(this.dataTerminoAbonoPeriodoTextBox);
            this.Controls.Add(this.dataInicioAbonoPeriodoTextBox);
            this.Controls.Add(this.terminoAbonoPeriodoLabel);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.inicioAbonoPeriodoLabel);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.totalDiasAbonoInicioFeriasCheckBox);
            this.Controls.Add(this.adiantar13SalarioCheckBox);
            this.Controls.Add(this.dataPagamentoTextBox);
            this.Controls.Add(this.dataRetornoTextBox);
            this.Controls.Add(this.dataTerminoPeriodoTextBox);
            this.Controls.Add(this.dataInicioPeriodoTextBox);
            this.Controls.Add(this.diasAbonoTextBox);
            this.Controls.Add(this.diasGozoTextBox);
            this.Controls.Add(this.pagamentoLabel);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.retornoLabel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.terminoPeriodoLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.inicioPeriodoLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.anteciparFeriasCheckBox);
            this.Controls.Add(this.pagarMultaCheckBox);
            this.Name = "PeriodoCalculoUserControl";
            this.Size = new System.Drawing.Size(835, 95);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Returns every box to zero or DateTime.MinValue and every flag to false. The two
        /// dependent checkboxes are disabled until their handlers re-enable them. terminoConcessao
        /// is left as it was.
        /// </summary>
        public void LimpaCampos()
        {
            diasGozoTextBox.Valor = 0;
            diasAbonoTextBox.Valor = 0;
            dataInicioPeriodoTextBox.Data = DateTime.MinValue;
            dataTerminoPeriodoTextBox.Data = DateTime.MinValue;
            dataInicioAbonoPeriodoTextBox.Data = DateTime.MinValue;
            dataTerminoAbonoPeriodoTextBox.Data = DateTime.MinValue;
            dataRetornoTextBox.Data = DateTime.MinValue;
            dataPagamentoTextBox.Data = DateTime.MinValue;
            pagarMultaCheckBox.Checked = false;
            adiantar13SalarioCheckBox.Checked = false;
            adiantar13SalarioCheckBox.Enabled = false;
            simuladoCheckBox.Checked = false;
            proporcionalizarDescIRRFcheckBox.Checked = false;
            anteciparFeriasCheckBox.Checked = false;
            totalDiasAbonoInicioFeriasCheckBox.Checked = false;
            totalDiasAbonoInicioFeriasCheckBox.Enabled = false;
            InformacaoMulta = new InfoMulta( DateTime.MinValue, DateTime.MinValue );
        }

        public void PosicionaCursorNoPrimeiroCampo()
        {
            diasGozoTextBox.Focus();
        }

        /// <summary>
        /// Uses ReadOnly for the text boxes and Enabled for the checkboxes. The abono boxes and the
        /// payment box stay read-only whenever ExibirAbono is false, even when habilitar is true.
        /// Simulado follows only ExibirSimulado. When enabling, the two dependent checkboxes keep
        /// the state computed by their own handlers instead of being forced on.
        /// </summary>
        private void HabilitaControles( bool habilitar )
        {
            diasGozoTextBox.ReadOnly = !habilitar;
            diasAbonoTextBox.ReadOnly = !habilitar || !ExibirAbono;
            dataInicioPeriodoTextBox.ReadOnly = !habilitar;
            dataTerminoPeriodoTextBox.ReadOnly = !habilitar;
            dataInicioAbonoPeriodoTextBox.ReadOnly = !habilitar || !ExibirAbono;
            dataTerminoAbonoPeriodoTextBox.ReadOnly = !habilitar || !ExibirAbono;
            dataRetornoTextBox.ReadOnly = !habilitar;
            dataPagamentoTextBox.ReadOnly = !habilitar || !ExibirAbono;
            pagarMultaCheckBox.Enabled = habilitar;
            simuladoCheckBox.Enabled = ExibirSimulado;
            proporcionalizarDescIRRFcheckBox.Enabled = habilitar;
            anteciparFeriasCheckBox.Enabled = habilitar && ExibirAdiantarFerias;
            if( !habilitar )
            {
                totalDiasAbonoInicioFeriasCheckBox.Enabled = false;
                adiantar13SalarioCheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// While Editor is null or including, the form is cleared instead of loaded, and
        /// terminoConcessao is not updated in that branch. Controls stay editable when individuais
        /// is true or while including. Otherwise they become read-only.
        /// </summary>
        public void MostraRegistros( RadarFolha.Objetos.DefinicaoPeriodoFerias registro, DateTime terminoConcessao, bool individuais = true )
        {
            if( Editor == null || Editor.EmInclusao )
            {
                LimpaCampos();
            }
            else
            {
                this.terminoConcessao = terminoConcessao;
                diasGozoTextBox.Valor = registro.DiasGozo;
                diasAbonoTextBox.Valor = registro.DiasAbonoPecuniario;
                dataInicioPeriodoTextBox.Data = registro.DataInicio;
                dataTerminoPeriodoTextBox.Data = registro.DataTermino;
                dataInicioAbonoPeriodoTextBox.Data = registro.DataInicioAbonoPecuniario;
                dataTerminoAbonoPeriodoTextBox.Data = registro.DataTerminoAbonoPecuniario;
                dataRetornoTextBox.Data = registro.DataRetorno;
                dataPagamentoTextBox.Data = registro.DataPagamento;
                pagarMultaCheckBox.Checked = registro.PagarMulta;
                adiantar13SalarioCheckBox.Checked = registro.Adiantar13Salario;
                anteciparFeriasCheckBox.Checked = registro.AnteciparFerias;
                simuladoCheckBox.Checked = registro.Simulado;
                proporcionalizarDescIRRFcheckBox.Checked = registro.ProporcionalizarDeducaoIRRF;
                totalDiasAbonoInicioFeriasCheckBox.Checked = registro.TotalDiasAbonoInicioFerias;
                // Abono days loaded from the record decide whether the total-days-in-first-month
                // flag can be changed, in the same way as HabilitaDesabilitaTotalDiasAbonoCheck.
                totalDiasAbonoInicioFeriasCheckBox.Enabled = registro.DiasAbonoPecuniario > 0;
                // The loaded dates become the baseline, so opening a record does not recompute the
                // multa flag until one of those dates changes.
                InformacaoMulta = new InfoMulta( registro.DataTermino, registro.DataPagamento );
                // The loaded adiantamento flag is cleared here if the loaded start month is
                // January or December.
                UpdateCheckboxAdt13();
            }
            HabilitaControles( individuais || Editor == null || Editor.EmInclusao );
        }

        /// <summary>
        /// Writes the dates and flags back to registro, but not the day counts. The DiasGozo and
        /// DiasAbonoPecuniario values still on registro are used in the adjustments below.
        /// </summary>
        public void RecuperaRegistros( RadarFolha.Objetos.DefinicaoPeriodoFerias registro )
        {
            registro.DataInicio = dataInicioPeriodoTextBox.Data;
            registro.DataTermino = dataTerminoPeriodoTextBox.Data;
            registro.DataInicioAbonoPecuniario = dataInicioAbonoPeriodoTextBox.Data;
            registro.DataTerminoAbonoPecuniario = dataTerminoAbonoPeriodoTextBox.Data;
            registro.DataRetorno = dataRetornoTextBox.Data;
            registro.DataPagamento = dataPagamentoTextBox.Data;
            registro.PagarMulta = pagarMultaCheckBox.Checked;
            registro.Adiantar13Salario = adiantar13SalarioCheckBox.Checked;
            registro.AnteciparFerias = anteciparFeriasCheckBox.Checked;
            registro.Simulado = simuladoCheckBox.Checked;
            registro.ProporcionalizarDeducaoIRRF = proporcionalizarDescIRRFcheckBox.Checked;
            registro.TotalDiasAbonoInicioFerias = totalDiasAbonoInicioFeriasCheckBox.Checked;

            // If the gozo count in the box differs from the record's count, the end date just
            // copied is shifted by the difference. For example, with 20 days on the record and 30
            // in the box, the end moves 10 days later. An end date of MinValue is left untouched.
            if( registro.DiasGozo != diasGozoTextBox.Valor && registro.DataTermino != DateTime.MinValue )
            {
                registro.DataTermino = registro.DataTermino.AddDays( (double)( diasGozoTextBox.Valor - registro.DiasGozo ) );
            }

            // The abono end date gets the same treatment. Record 10 and box 5 moves the abono end
            // 5 days earlier.
            if( registro.DiasAbonoPecuniario != diasAbonoTextBox.Valor && registro.DataTerminoAbonoPecuniario != DateTime.MinValue )
            {
                registro.DataTerminoAbonoPecuniario = registro.DataTerminoAbonoPecuniario.AddDays( (double)( diasAbonoTextBox.Valor - registro.DiasAbonoPecuniario ) );
            }
        }

        /// <summary>
        /// Branch 0 always unchecks the box. Otherwise the box is checked when the branch's
        /// ProporcionalizarDeducaoIRRF is set, or when no branch could be read (a null result).
        /// </summary>
        public void SugereDeducaoIRRFDescontoCheckBox( ushort idFilial )
        {
            if( 0 == idFilial )
            {
                this.proporcionalizarDescIRRFcheckBox.Checked = false;
                return;
            }

            var filial = this.LeFilial( idFilial );
            this.proporcionalizarDescIRRFcheckBox.Checked = filial == null || filial.ProporcionalizarDeducaoIRRF;
        }

        /// <summary>
        /// Reads through the Filiais cache. A miss calls Editor.BizFilial.Le once and stores the
        /// result, even a null one, so later calls with the same id do not read again.
        /// </summary>
        private RadarFolha.Objetos.FilialFolha LeFilial( ushort idFilial )
        {
            RadarFolha.Objetos.FilialFolha filial;
            if( !this.Filiais.TryGetValue( idFilial, out filial ) )
            {
                filial = this.Editor.BizFilial.Le( idFilial );
                this.Filiais.Add( idFilial, filial );
            }

            return filial;
        }

        /// <summary>
        /// Callers use this to decide whether a date box holds a usable date before deriving other
        /// fields from it. Whenever DateTimeHelper.EhDataZerada is false for the box's date, the
        /// result is true.
        /// </summary>
        private bool EhDataValida( WK.Windows.Forms.DataTextBox dateControl )
        {
            return WK.DateTimeHelper.EhDataZerada( dateControl.Data )
                ? ( dateControl.Text.Length == 0 ) && !dateControl.Text.Trim().Equals( "" ) && !dateControl.Text.Trim().Equals( "0" ) : true;
        }

        #region Eventos

        #region DataTextBoxes

        /// <summary>
        /// Runs when the gozo count is validated. Zero clears the end and return dates. Otherwise
        /// the missing end date is derived from the start, or failing that the start is derived
        /// from the end, and then the payment date is recomputed.
        /// </summary>
        private void diasGozoTextBox_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            if( diasGozoTextBox.Valor == 0 )
            {
                dataTerminoPeriodoTextBox.Data = DateTime.MinValue;
                dataRetornoTextBox.Data = DateTime.MinValue;
            }
            else
            {
                if( EhDataValida( dataInicioPeriodoTextBox ) )
                {
                    // A whole count gives an inclusive range: a start on day 1 with 30 days ends
                    // on day 30. The return date comes from Editor.LocalizaDiaTrabalhado applied
                    // to that end date.
                    if( decimal.Truncate( diasGozoTextBox.Valor ) == diasGozoTextBox.Valor )
                    {
                        dataTerminoPeriodoTextBox.Data = dataInicioPeriodoTextBox.Data.AddDays( (double)( diasGozoTextBox.Valor - 1 ) );
                        dataRetornoTextBox.Data = Editor.LocalizaDiaTrabalhado( dataTerminoPeriodoTextBox.Data, false );
                    }
                    else
                    {
                        // A fractional count adds the full value, so the fraction becomes a time
                        // of day: a start on day 1 with 15,5 days ends on day 16 at noon. The
                        // return date is then that same moment rather than a looked-up working
                        // day.
                        dataTerminoPeriodoTextBox.Data = dataInicioPeriodoTextBox.Data.AddDays( (double)( diasGozoTextBox.Valor ) );
                        dataRetornoTextBox.Data = dataTerminoPeriodoTextBox.Data;
                    }
                }
                else if( EhDataValida( dataTerminoPeriodoTextBox ) )
                {
                    if( decimal.Truncate( diasGozoTextBox.Valor ) == diasGozoTextBox.Valor )
                    {
                        // Mirrors the forward case backwards: an end on day 30 with 30 days gives
                        // a start on day 1.
                        dataInicioPeriodoTextBox.Data = dataTerminoPeriodoTextBox.Data.AddDays( (double)( ( diasGozoTextBox.Valor - 1 ) * -1 ) );
                        dataRetornoTextBox.Data = Editor.LocalizaDiaTrabalhado( dataTerminoPeriodoTextBox.Data, false );
                    }
                    else
                    {
                        dataInicioPeriodoTextBox.Data = dataTerminoPeriodoTextBox.Data.AddDays( (double)( diasGozoTextBox.Valor * -1 ) );
                        dataRetornoTextBox.Data = dataTerminoPeriodoTextBox.Data;
                    }
                }
                SetaDataPagamento();
            }
            // Runs whether or not the count is zero, so the adiantamento checkbox always follows
            // the current start month.
            UpdateCheckboxAdt13();
        }

        /// <summary>
        /// Runs when the gozo start is validated. A non-zero count fixes the end date. A zero count
        /// with a valid end date instead derives the count from the two dates. Then the payment
        /// date, the adiantamento box, the multa flag and the IRRF suggestion are refreshed.
        /// </summary>
        private void dataInicioPeriodoTextBox_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            if( EhDataValida( dataInicioPeriodoTextBox ) )
            {
                if( diasGozoTextBox.Valor != 0 )
                {
                    if( decimal.Truncate( diasGozoTextBox.Valor ) == diasGozoTextBox.Valor )
                    {
                        dataTerminoPeriodoTextBox.Data = dataInicioPeriodoTextBox.Data.AddDays( (double)( diasGozoTextBox.Valor - 1 ) );
                        dataRetornoTextBox.Data = Editor.LocalizaDiaTrabalhado( dataTerminoPeriodoTextBox.Data, false );
                    }
                    else
                    {
                        dataTerminoPeriodoTextBox.Data = dataInicioPeriodoTextBox.Data.AddDays( (double)( diasGozoTextBox.Valor ) );
                        dataRetornoTextBox.Data = dataTerminoPeriodoTextBox.Data;
                    }
                }
                else
                {
                    if( EhDataValida( dataTerminoPeriodoTextBox ) )
                    {
                        diasGozoTextBox.Valor = (decimal)DateTimeHelper.DiasDiferenca( dataInicioPeriodoTextBox.Data, dataTerminoPeriodoTextBox.Data );
                    }
                }
                SetaDataPagamento();
            }
            else
            {
                // With neither gozo date usable, the return and payment dates are cleared, because
                // nothing remains to derive them from.
                if( !EhDataValida( dataTerminoPeriodoTextBox ) )
                {
                    dataRetornoTextBox.Data = DateTime.MinValue;
                    dataPagamentoTextBox.Data = DateTime.MinValue;
                }
            }

            UpdateCheckboxAdt13();
            VerificaPagarMulta();

            // The exact runtime type is compared, so only a plain FeriasColetivasRegistroEditor
            // skips the IRRF suggestion. Subclasses of it still get the suggestion.
            if( this.Editor.GetType() != typeof( FeriasColetivasRegistroEditor ) )
            {
                this.SugereDeducaoIRRFDescontoCheckBox( this.IdFilialEmpregado );
            }
        }

        /// <summary>
        /// Runs when the gozo end is validated. With both dates valid, the count is first
        /// recomputed from them. The start is then re-derived from the end and the count, so the
        /// end date and the count drive the start.
        /// </summary>
        private void dataTerminoPeriodoTextBox_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            if( EhDataValida( dataTerminoPeriodoTextBox ) )
            {
                if( EhDataValida( dataInicioPeriodoTextBox ) )
                {
                    diasGozoTextBox.Valor = (decimal)DateTimeHelper.DiasDiferenca( dataInicioPeriodoTextBox.Data, dataTerminoPeriodoTextBox.Data );
                }
                if( diasGozoTextBox.Valor != 0 )
                {
                    if( decimal.Truncate( diasGozoTextBox.Valor ) == diasGozoTextBox.Valor )
                    {
                        dataInicioPeriodoTextBox.Data = dataTerminoPeriodoTextBox.Data.AddDays( (double)( ( diasGozoTextBox.Valor - 1 ) * -1 ) );
                        dataRetornoTextBox.Data = Editor.LocalizaDiaTrabalhado( dataTerminoPeriodoTextBox.Data, false );
                    }
                    else
                    {
                        dataInicioPeriodoTextBox.Data = dataTerminoPeriodoTextBox.Data.AddDays( (double)( diasGozoTextBox.Valor * -1 ) );
                        dataRetornoTextBox.Data = dataTerminoPeriodoTextBox.Data;
                    }
                }
                else
                {
                    // A zero count leaves the start alone, but the return date is still looked up
                    // from the end date.
                    dataRetornoTextBox.Data = Editor.LocalizaDiaTrabalhado( dataTerminoPeriodoTextBox.Data, false );
                }
                SetaDataPagamento();
            }
            else
            {
                // An unusable end date clears only the return date. The payment date is kept
                // because the start or the abono may still define it.
                dataRetornoTextBox.Data = DateTime.MinValue;
            }

            UpdateCheckboxAdt13();
            VerificaPagarMulta();

            if( Editor.GetType() != typeof( FeriasColetivasRegistroEditor ) )
            {
                SugereDeducaoIRRFDescontoCheckBox( IdFilialEmpregado );
            }
        }

        /// <summary>
        /// Recomputes the multa flag only when a concession end is known and the gozo end differs
        /// from the last one recorded. The flag is set when the end date is strictly after the
        /// concession end, comparing dates only. Recording both dates afterwards keeps a manual
        /// change to the checkbox from being overwritten by revalidation with the same end date.
        /// </summary>
        private void VerificaPagarMulta()
        {
            if( this.terminoConcessao != DateTime.MinValue &&
                this.InformacaoMulta.DataFinalFerias != this.dataTerminoPeriodoTextBox.Data )
            {
                this.pagarMultaCheckBox.Checked = this.dataTerminoPeriodoTextBox.Data.Date > this.terminoConcessao.Date;
                this.InformacaoMulta.DataFinalFerias = this.dataTerminoPeriodoTextBox.Data;
                this.InformacaoMulta.DataPagamento = this.dataPagamentoTextBox.Data;
            }
        }

        /// <summary>
        /// Valid unless a usable start date falls on a day Editor.EhDiaTrabalhado rejects. The
        /// message is set here because the designer leaves it empty.
        /// </summary>
        private void dataInicioPeriodoCustomValidator_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
        {
            e.IsValid = true;
            if( EhDataValida( dataInicioPeriodoTextBox ) && !Editor.EhDiaTrabalhado( dataInicioPeriodoTextBox.Data ) )
            {
                e.IsValid = false;
                e.ErrorMessage = "Início das férias deve ser um dia trabalhado.";
            }
        }

        /// <summary>
        /// Same derivation pattern as the gozo count, applied to the abono dates. No return date
        /// exists for abono, and a zero count clears only the abono end date.
        /// </summary>
        private void diasAbonoTextBox_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            if( diasAbonoTextBox.Valor == 0 )
            {
                dataTerminoAbonoPeriodoTextBox.Data = DateTime.MinValue;
            }
            else
            {
                if( EhDataValida( dataInicioAbonoPeriodoTextBox ) )
                {
                    if( decimal.Truncate( diasAbonoTextBox.Valor ) == diasAbonoTextBox.Valor )
                    {
                        dataTerminoAbonoPeriodoTextBox.Data = dataInicioAbonoPeriodoTextBox.Data.AddDays( (double)( diasAbonoTextBox.Valor - 1 ) );
                    }
                    else
                    {
                        dataTerminoAbonoPeriodoTextBox.Data = dataInicioAbonoPeriodoTextBox.Data.AddDays( (double)( diasAbonoTextBox.Valor ) );
                    }
                }
                else if( EhDataValida( dataTerminoAbonoPeriodoTextBox ) )
                {
                    if( decimal.Truncate( diasAbonoTextBox.Valor ) == diasAbonoTextBox.Valor )
                    {
                        dataInicioAbonoPeriodoTextBox.Data = dataTerminoAbonoPeriodoTextBox.Data.AddDays( (double)( ( diasAbonoTextBox.Valor - 1 ) * -1 ) );
                    }
                    else
                    {
                        dataInicioAbonoPeriodoTextBox.Data = dataTerminoAbonoPeriodoTextBox.Data.AddDays( (double)( diasAbonoTextBox.Valor * -1 ) );
                    }
                }
                else if( EhDataValida( dataTerminoPeriodoTextBox ) )
                {
                    // This is true when the gozo end carries a time of day, which happens after a
                    // fractional gozo count. In that case abono starts at that same moment. A
                    // plain date instead starts abono the next day: a gozo end on day 30 at
                    // midnight gives an abono start on day 31.
                    if( ( 1 - dataTerminoPeriodoTextBox.Data.TimeOfDay.TotalDays ) != 1 )
                    {
                        dataInicioAbonoPeriodoTextBox.Data = dataTerminoPeriodoTextBox.Data;
                    }
                    else
                    {
                        dataInicioAbonoPeriodoTextBox.Data = dataTerminoPeriodoTextBox.Data.AddDays( 1 );
                    }

                    // Always uses an inclusive count here, even for a fractional abono: 10 days
                    // from day 31 ends on day 40.
                    dataTerminoAbonoPeriodoTextBox.Data = dataInicioAbonoPeriodoTextBox.Data.AddDays( (double)( diasAbonoTextBox.Valor - 1 ) );
                }
                SetaDataPagamento();
            }
            // Re-evaluated on every validation, so clearing the abono days also clears the
            // total-days flag.
            HabilitaDesabilitaTotalDiasAbonoCheck();
        }

        /// <summary>
        /// The total-days-in-first-month option only applies to a positive abono count. Unchecking
        /// it when the count is not positive keeps RecuperaRegistros from saving a stale true.
        /// </summary>
        private void HabilitaDesabilitaTotalDiasAbonoCheck()
        {
            if( diasAbonoTextBox.Valor > 0 )
            {
                totalDiasAbonoInicioFeriasCheckBox.Enabled = true;
            }
            else
            {
                totalDiasAbonoInicioFeriasCheckBox.Enabled = false;
                totalDiasAbonoInicioFeriasCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// The earlier of the gozo and abono starts, or whichever one is not zeroed, becomes the
        /// base date. The payment date is Editor.LocalizaDiaTrabalhado applied to the day before
        /// that base. For example, gozo starting day 10 and abono starting day 5 searches from day
        /// 4. With both starts zeroed the payment box is left unchanged.
        /// </summary>
        private void SetaDataPagamento()
        {
            DateTime dataPagamento = DateTime.MinValue;
            if( !DateTimeHelper.EhDataZerada( dataInicioPeriodoTextBox.Data ) && !DateTimeHelper.EhDataZerada( dataInicioAbonoPeriodoTextBox.Data ) )
            {
                dataPagamento = DateTimeHelper.MenorData( dataInicioPeriodoTextBox.Data, dataInicioAbonoPeriodoTextBox.Data );
            }
            else if( !DateTimeHelper.EhDataZerada( dataInicioPeriodoTextBox.Data ) )
            {
                dataPagamento = dataInicioPeriodoTextBox.Data;
            }
            else
            {
                dataPagamento = dataInicioAbonoPeriodoTextBox.Data;
            }

            if( !DateTimeHelper.EhDataZerada( dataPagamento ) )
            {
                this.dataPagamentoTextBox.Data = Editor.LocalizaDiaTrabalhado( dataPagamento.AddDays( -1 ), true );
            }
        }

        /// <summary>
        /// Mirrors dataInicioPeriodoTextBox_Validating for abono, without the return date, multa or
        /// IRRF steps. The total-days checkbox is refreshed even when the date is unusable.
        /// </summary>
        private void dataInicioAbonoPeriodoTextBox_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            if( EhDataValida( dataInicioAbonoPeriodoTextBox ) )
            {
                if( diasAbonoTextBox.Valor != 0 )
                {
                    if( decimal.Truncate( diasAbonoTextBox.Valor ) == diasAbonoTextBox.Valor )
                    {
                        dataTerminoAbonoPeriodoTextBox.Data = dataInicioAbonoPeriodoTextBox.Data.AddDays( (double)( diasAbonoTextBox.Valor - 1 ) );
                    }
                    else
                    {
                        dataTerminoAbonoPeriodoTextBox.Data = dataInicioAbonoPeriodoTextBox.Data.AddDays( (double)( diasAbonoTextBox.Valor ) );
                    }
                }
                else
                {
                    if( EhDataValida( dataTerminoAbonoPeriodoTextBox ) )
                    {
                        diasAbonoTextBox.Valor = (decimal)DateTimeHelper.DiasDiferenca( dataInicioAbonoPeriodoTextBox.Data, dataTerminoAbonoPeriodoTextBox.Data );
                    }
                }
                SetaDataPagamento();
            }
            HabilitaDesabilitaTotalDiasAbonoCheck();
        }

        /// <summary>
        /// With both abono dates usable, the count is recomputed from them first. The start is then
        /// re-derived from the end and that count.
        /// </summary>
        private void dataTerminoAbonoPeriodoTextBox_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            if( EhDataValida( dataTerminoAbonoPeriodoTextBox ) )
            {
                if( EhDataValida( dataInicioAbonoPeriodoTextBox ) )
                {
                    diasAbonoTextBox.Valor = (decimal)DateTimeHelper.DiasDiferenca( dataInicioAbonoPeriodoTextBox.Data, dataTerminoAbonoPeriodoTextBox.Data );
                }
                if( diasAbonoTextBox.Valor != 0 )
                {
                    if( decimal.Truncate( diasAbonoTextBox.Valor ) == diasAbonoTextBox.Valor )
                    {
                        dataInicioAbonoPeriodoTextBox.Data = dataTerminoAbonoPeriodoTextBox.Data.AddDays( (double)( ( diasAbonoTextBox.Valor - 1 ) * -1 ) );
                    }
                    else
                    {
                        dataInicioAbonoPeriodoTextBox.Data = dataTerminoAbonoPeriodoTextBox.Data.AddDays( (double)( diasAbonoTextBox.Valor * -1 ) );
                    }
                }
                SetaDataPagamento();
            }
            HabilitaDesabilitaTotalDiasAbonoCheck();
        }

        private void diasGozoSemPeriodoCustomValidator_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
        {
            // Days without a usable start are rejected. A zero count needs no start date.
            e.IsValid = ( diasGozoTextBox.Valor == 0 ) || EhDataValida( dataInicioPeriodoTextBox );
        }

        private void diasAbonoSemPeriodoCustomValidator_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
        {
            // Same rule as for gozo, applied to the abono count and abono start.
            e.IsValid = ( diasAbonoTextBox.Valor == 0 ) || EhDataValida( dataInicioAbonoPeriodoTextBox );
        }

        private void qtdDiasFeriasOuAbonoCustomValidator_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
        {
            // At least one of the two counts must be positive, so a definition with neither gozo
            // nor abono fails.
            e.IsValid = ( diasGozoTextBox.Valor > 0 ) || ( diasAbonoTextBox.Valor > 0 );
        }

        /// <summary>
        /// Checked only when both gozo dates and the abono end are usable. The abono end must fall
        /// outside the gozo range as judged by DateTimeHelper.DataHoraNoPeriodo. The message quotes
        /// the gozo range.
        /// </summary>
        private void terminoAbonoCustomValidator_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
        {
            e.IsValid = true;
            if( EhDataValida( dataInicioPeriodoTextBox ) && EhDataValida( dataTerminoPeriodoTextBox ) && EhDataValida( dataTerminoAbonoPeriodoTextBox ) &&
                ( DateTimeHelper.DataHoraNoPeriodo( dataTerminoAbonoPeriodoTextBox.Data, dataInicioPeriodoTextBox.Data, dataTerminoPeriodoTextBox.Data ) ) )
            {
                e.IsValid = false;
                e.ErrorMessage = string.Format( "Término do abono pecuniário não pode estar contido no período de {0} a {1}, referente ao gozo de férias.", StringHelper.FormatDateTimeToString( dataInicioPeriodoTextBox.Data ), StringHelper.FormatDateTimeToString( dataTerminoPeriodoTextBox.Data ) );
            }
        }

        /// <summary>
        /// Same rule as the abono end check, applied to the abono start date.
        /// </summary>
        private void inicioAbonoCustomValidator_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
        {
            e.IsValid = true;
            if( EhDataValida( dataInicioPeriodoTextBox ) && EhDataValida( dataTerminoPeriodoTextBox ) && EhDataValida( dataInicioAbonoPeriodoTextBox ) &&
                ( DateTimeHelper.DataHoraNoPeriodo( dataInicioAbonoPeriodoTextBox.Data, dataInicioPeriodoTextBox.Data, dataTerminoPeriodoTextBox.Data ) ) )
            {
                e.IsValid = false;
                e.ErrorMessage = string.Format( "Início do abono pecuniário não pode estar contido no período de {0} a {1}, referente ao gozo de férias.", StringHelper.FormatDateTimeToString( dataInicioPeriodoTextBox.Data ), StringHelper.FormatDateTimeToString( dataTerminoPeriodoTextBox.Data ) );
            }
        }

        /// <summary>
        /// The adiantamento checkbox is usable only when the gozo start is valid and not in January
        /// or December. When disabled it is also unchecked, so a hidden true is never saved. For
        /// example, a start in March enables it and a start in December clears it.
        /// </summary>
        private void UpdateCheckboxAdt13()
        {
            var enableCheck = false;
            if( EhDataValida( dataInicioPeriodoTextBox ) )
            {
                switch( dataInicioPeriodoTextBox.Data.Month )
                {
                    case 1:
                    case 12:
                        break;
                    default:
                        enableCheck = true;
                        break;
                }
            }
            adiantar13SalarioCheckBox.Enabled = enableCheck;
            if( !enableCheck )
            {
                adiantar13SalarioCheckBox.Checked = false;
            }
        }

        internal void SetFocusInicioPeriodoGozo()
        {
            dataInicioPeriodoTextBox.Focus();
        }

        internal void SetFocusInicioPeriodoAbono()
        {
            dataInicioAbonoPeriodoTextBox.Focus();
        }

        /// <summary>
        /// Skipped when no start is entered. The movement period and integration lock are re-read
        /// on every validation. Checks run one after another without stopping, so when several
        /// fail, e.ErrorMessage holds the message of the last failing check.
        /// </summary>
        private void periodosInicioFeriasCustomValidator_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
        {
            e.IsValid = true;
            if( this.dataInicioPeriodoTextBox.Data == DateTime.MinValue )
            {
                return;
            }

            WK.Radar.Objetos.PeriodoMovimentacaoBloqueio periodoMovimentacao = this.Editor.BizFerias.LePeriodoMovimentacaoBloqueio();
            WK.MesAno mesIntegracao = this.Editor.BizFerias.GetPeriodosEmpresarial().MesAnoBloqueioIntegracao;

            // Inclusion also requires the start to lie within the movement period's first and last
            // months. Alteration checks only the two locks below.
            if( TipoAcaoItensEditor == WK.Windows.Forms.TipoAcaoItensEditor.Inclusao )
            {
                // 1.a verifico se o início da concessão está dentro do período de movimentação
                if( this.dataInicioPeriodoTextBox.Data < periodoMovimentacao.InicioMovimentacao.DataInicial )
                {
                    e.IsValid = false;

                    e.ErrorMessage = string.Format( "Data de início do período de gozo deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).",
                        periodoMovimentacao.InicioMovimentacao.ToString() );
                }

                if( this.dataInicioPeriodoTextBox.Data > periodoMovimentacao.TerminoMovimentacao.DataFinal )
                {
                    e.IsValid = false;

                    e.ErrorMessage = string.Format( "Data de início do período de gozo deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).",
                        periodoMovimentacao.TerminoMovimentacao.ToString() );
                }

                // 2. Tempo de segurança definido no cadastro do Radar Empresarial -> Propriedades Gerais -> Folha -> Férias
                if( this.dataInicioPeriodoTextBox.Data <= periodoMovimentacao.BloquearAte.DataFinal )
                {
                    e.IsValid = false;

                    e.ErrorMessage = string.Format( "Data de início do período de gozo deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
                        periodoMovimentacao.BloquearAte.ToString() );
                }

                // The integration lock uses a strict comparison, so a start equal to
                // mesIntegracao.DataFinal passes here, unlike the lancamento lock.
                if( this.dataInicioPeriodoTextBox.Data < mesIntegracao.DataFinal )
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format( "Data de início do período de gozo deve ser maior que o mês/ano de bloqueio de integração ({0})", mesIntegracao );
                }
            }

            // Alteração
            else
            {
                if( this.dataInicioPeriodoTextBox.Data <= periodoMovimentacao.BloquearAte.DataFinal )
                {
                    e.IsValid = false;

                    e.ErrorMessage = string.Format( "Não é permitido alterar período de gozo com data de início menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
                        periodoMovimentacao.BloquearAte.ToString() );
                }

                if( this.dataInicioPeriodoTextBox.Data < mesIntegracao.DataFinal )
                {
                    e.IsValid = false;
                    e.ErrorMessage = string.Format( "Não é permitido alterar período de gozo com data de início menor que o mês/ano de bloqueio de integração ({0})", mesIntegracao );
                }
            }
        }

        /// <summary>
        /// Same rules as the gozo start check, applied to the abono start, but without the
        /// integration lock. When several checks fail, the last message again wins.
        /// </summary>
        private void periodosInicioAbonoCustomValidator_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
        {
            e.IsValid = true;
            if( this.dataInicioAbonoPeriodoTextBox.Data == DateTime.MinValue )
            {
                return;
            }

            WK.Radar.Objetos.PeriodoMovimentacaoBloqueio periodoMovimentacao = this.Editor.BizFerias.LePeriodoMovimentacaoBloqueio();

            if( TipoAcaoItensEditor == WK.Windows.Forms.TipoAcaoItensEditor.Inclusao )
            {
                // 1.a verifico se o início da concessão está dentro do período de movimentação
                if( this.dataInicioAbonoPeriodoTextBox.Data < periodoMovimentacao.InicioMovimentacao.DataInicial )
                {
                    e.IsValid = false;

                    e.ErrorMessage = string.Format( "Data de início do período de abono deve ser maior ou igual ao campo \"Mês Inicial\" do período de movimentação do Radar Empresarial ({0}).",
                        periodoMovimentacao.InicioMovimentacao.ToString() );
                }

                if( this.dataInicioAbonoPeriodoTextBox.Data > periodoMovimentacao.TerminoMovimentacao.DataFinal )
                {
                    e.IsValid = false;

                    e.ErrorMessage = string.Format( "Data de início do período de abono deve ser menor ou igual ao campo \"Mês Final\" do período de movimentação do Radar Empresarial ({0}).",
                        periodoMovimentacao.TerminoMovimentacao.ToString() );
                }

                // 2. Tempo de segurança definido no cadastro do Radar Empresarial -> Propriedades Gerais -> Folha -> Férias
                if( this.dataInicioAbonoPeriodoTextBox.Data <= periodoMovimentacao.BloquearAte.DataFinal )
                {
                    e.IsValid = false;

                    e.ErrorMessage = string.Format( "Data de início do período de abono deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
                         periodoMovimentacao.BloquearAte.ToString() );
                }
            }
            else if( this.dataInicioAbonoPeriodoTextBox.Data <= periodoMovimentacao.BloquearAte.DataFinal )
            {
                e.IsValid = false;

                e.ErrorMessage = string.Format( "Não é permitido alterar  período de abono com data de início menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).",
                    periodoMovimentacao.BloquearAte.ToString() );
            }
        }

        /// <summary>
        /// Recomputes the multa flag only when a start is set and the payment date differs from the
        /// one last recorded. Multa applies when payment is later than two days before the start:
        /// with a start on day 10, payment on day 9 sets multa and payment on day 8 clears it.
        /// </summary>
        private void DataPagamentoTextBoxOnValidating( object sender, System.ComponentModel.CancelEventArgs cancelEventArgs )
        {
            var dataInicio = this.dataInicioPeriodoTextBox.Data;
            if( dataInicio.Date != DateTime.MinValue && this.InformacaoMulta.DataPagamento != this.dataPagamentoTextBox.Data )
            {
                this.pagarMultaCheckBox.Checked = this.dataInicioPeriodoTextBox.Data.AddDays( -2 ).Date < this.dataPagamentoTextBox.Data.Date;
                this.InformacaoMulta.DataPagamento = this.dataPagamentoTextBox.Data;
            }
        }

        #endregion DataTextBoxes

        #endregion Eventos

        /// <summary>
        /// Only the concession end is updated. The multa flag is not recomputed until a gozo date
        /// is validated again.
        /// </summary>
        public void SetDataTerminoConcessao( DateTime terminoConcessao )
        {
            this.terminoConcessao = terminoConcessao;
        }

        #endregion Methods
    }
}
