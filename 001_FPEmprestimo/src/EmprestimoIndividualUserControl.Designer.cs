namespace FPEmprestimo
{
    public sealed partial class EmprestimoIndividualUserControl
    {
        private System.Windows.Forms.Panel dataPanel;
        private DescontosEmprestimosUserControl descontosUserControl;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label valorTotalLabel;
        private WK.Radar.Windows.TipoValorBaseComboBox baseCalculoComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private WK.Windows.Forms.WKValorTextBox valorTextBox;
        private System.Windows.Forms.Label nomeEmpregadoLabel;
        private System.Windows.Forms.Label empregadoLabel;
        private WK.Radar.Windows.FuncionarioTextBox funcionarioTextBox;
        private WK.Windows.Forms.DataTextBox pagamentoTextBox;
        private WK.Radar.Windows.TipoFolhaComboBox tipoFolhaComboBox;
        private System.Windows.Forms.GroupBox descontoGroupBox;
        private System.Windows.Forms.Label terminoDescontoLabel;
        private WK.Windows.Forms.DataTextBox terminoDescontoTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private WK.Windows.Forms.DataTextBox inicioDescontoTextBox;
        private WK.Windows.Forms.WKValorTextBox valorDescontoTextBox;
        private WK.Windows.Forms.WKValorTextBox parcelasValorTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox pagtoFolhaCheckBox;
        private WK.Radar.Windows.MascaraTextBox codigoTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label acaoLabel;
        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.Button okButton;
        private WK.Windows.Forms.WKGrid wkGrid;
        private WK.Windows.Forms.WKGridColumn funcionarioGridColumn;
        private WK.Windows.Forms.WKGridColumn tipoValorGridColumn;
        private WK.Windows.Forms.WKGridColumn valorGridColumn;
        private WK.Windows.Forms.WKGridColumn baseCalculoGridColumn;
        private WK.Windows.Forms.WKGridColumn pagtoFolhaGridColumn;
        private WK.Windows.Forms.WKGridColumn parcelasGridColumn;
        private WK.Windows.Forms.WKGridColumn valorDescontoGridColumn;
        private WK.Windows.Forms.WKGridColumn inicioDescontoGridColumn;
        private WK.Windows.Forms.WKGridColumn terminoDescontoGridColumn;
        private WK.Windows.Forms.WKGridColumn valorTotalGridColumn;
        private WK.Windows.Forms.WKGridColumn valorDescontadoGridColumn;
        private WK.Windows.Forms.WKGridColumn saldoGridColumn;
        private WK.Windows.Forms.WKGridColumn tipoFolhaGridColumn;
        private WK.Windows.Forms.WKGridColumn codigoGridColumn;
        private WK.Windows.Forms.WKGridColumn competenciaGridColumn;
        private WK.Windows.Forms.FormDataBinder formDataBinder;
        private WK.Windows.Forms.Validators.FormValidator formValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator empregadoRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator pagamentoRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator valorRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator parcelasRequiredFieldValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator inicioDescontoRequiredFieldValidator;
        private WK.Windows.Forms.Validators.CustomValidator emprestimoCustomValidator;
        private WK.Windows.Forms.WKSplitter wkSplitter;
        private WK.Windows.Forms.WKGridColumn pagoGridColumn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton valorRadioButton;
        private System.Windows.Forms.RadioButton parcelasRadioButton;
        private WK.Windows.Forms.WKTextBox unidadeConcedenteTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private WK.Windows.Forms.WKValorTextBox limiteDescontoRescisaoTextBox;
        private System.Windows.Forms.Label label11;
        private WK.Windows.Forms.Validators.CustomValidator somaLimitesDescontoCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator limiteDescontoRescisaoCustomValidator;
        private System.Windows.Forms.GroupBox creditoConsignadoGroupBox;
        private WK.Windows.Forms.WKTextBox numeroContratoTextBox;
        private WK.Windows.Forms.WKTextBox matriculaInstituicaoTextBox;
        private System.Windows.Forms.CheckBox garantiaFGTSCheckBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private WK.Windows.Forms.Validators.CustomValidator matriculaInstituicaoCustomValidator;
        private WK.Windows.Forms.Validators.CustomValidator numeroContratoCustomValidator;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataPanel = new System.Windows.Forms.Panel();
            this.creditoConsignadoGroupBox = new System.Windows.Forms.GroupBox();
            this.numeroContratoTextBox = new WK.Windows.Forms.WKTextBox();
            this.matriculaInstituicaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.garantiaFGTSCheckBox = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.unidadeConcedenteTextBox = new WK.Windows.Forms.WKTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.descontosUserControl = new DescontosEmprestimosUserControl();
            this.label6 = new System.Windows.Forms.Label();
            this.valorTotalLabel = new System.Windows.Forms.Label();
            this.baseCalculoComboBox = new WK.Radar.Windows.TipoValorBaseComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.nomeEmpregadoLabel = new System.Windows.Forms.Label();
            this.empregadoLabel = new System.Windows.Forms.Label();
            this.funcionarioTextBox = new WK.Radar.Windows.FuncionarioTextBox();
            this.pagamentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.tipoFolhaComboBox = new WK.Radar.Windows.TipoFolhaComboBox();
            this.descontoGroupBox = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.limiteDescontoRescisaoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.valorRadioButton = new System.Windows.Forms.RadioButton();
            this.parcelasRadioButton = new System.Windows.Forms.RadioButton();
            this.terminoDescontoLabel = new System.Windows.Forms.Label();
            this.terminoDescontoTextBox = new WK.Windows.Forms.DataTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.inicioDescontoTextBox = new WK.Windows.Forms.DataTextBox();
            this.valorDescontoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.parcelasValorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pagtoFolhaCheckBox = new System.Windows.Forms.CheckBox();
            this.codigoTextBox = new WK.Radar.Windows.MascaraTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.acaoLabel = new System.Windows.Forms.Label();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.codigoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.competenciaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.funcionarioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoValorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.baseCalculoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.pagtoFolhaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoFolhaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorTotalGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.parcelasGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.inicioDescontoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.terminoDescontoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorDescontoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorDescontadoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.saldoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.wkGrid = new WK.Windows.Forms.WKGrid();
            this.pagoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.formDataBinder = new WK.Windows.Forms.FormDataBinder();
            this.wkSplitter = new WK.Windows.Forms.WKSplitter();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.empregadoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.pagamentoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.valorRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.parcelasRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.inicioDescontoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.emprestimoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.matriculaInstituicaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.numeroContratoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.limiteDescontoRescisaoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.somaLimitesDescontoCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.dataPanel.SuspendLayout();
            this.creditoConsignadoGroupBox.SuspendLayout();
            this.descontoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dataPanel
            // 
            this.dataPanel.AutoScroll = true;
            this.dataPanel.AutoScrollMinSize = new System.Drawing.Size(480, 190);
            this.dataPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataPanel.Controls.Add(this.creditoConsignadoGroupBox);
            this.dataPanel.Controls.Add(this.descontosUserControl);
            this.dataPanel.Controls.Add(this.label6);
            this.dataPanel.Controls.Add(this.valorTotalLabel);
            this.dataPanel.Controls.Add(this.baseCalculoComboBox);
            this.dataPanel.Controls.Add(this.label3);
            this.dataPanel.Controls.Add(this.label2);
            this.dataPanel.Controls.Add(this.valorTextBox);
            this.dataPanel.Controls.Add(this.nomeEmpregadoLabel);
            this.dataPanel.Controls.Add(this.empregadoLabel);
            this.dataPanel.Controls.Add(this.funcionarioTextBox);
            this.dataPanel.Controls.Add(this.pagamentoTextBox);
            this.dataPanel.Controls.Add(this.tipoFolhaComboBox);
            this.dataPanel.Controls.Add(this.descontoGroupBox);
            this.dataPanel.Controls.Add(this.label5);
            this.dataPanel.Controls.Add(this.pagtoFolhaCheckBox);
            this.dataPanel.Controls.Add(this.codigoTextBox);
            this.dataPanel.Controls.Add(this.label1);
            this.dataPanel.Controls.Add(this.acaoLabel);
            this.dataPanel.Controls.Add(this.cancelarButton);
            this.dataPanel.Controls.Add(this.okButton);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPanel.Location = new System.Drawing.Point(0, 81);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(1210, 556);
            this.dataPanel.TabIndex = 2;
            // 
            // creditoConsignadoGroupBox
            // 
            this.creditoConsignadoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.creditoConsignadoGroupBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.creditoConsignadoGroupBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.creditoConsignadoGroupBox, null);
            this.creditoConsignadoGroupBox.Controls.Add(this.numeroContratoTextBox);
            this.creditoConsignadoGroupBox.Controls.Add(this.matriculaInstituicaoTextBox);
            this.creditoConsignadoGroupBox.Controls.Add(this.garantiaFGTSCheckBox);
            this.creditoConsignadoGroupBox.Controls.Add(this.label14);
            this.creditoConsignadoGroupBox.Controls.Add(this.label13);
            this.creditoConsignadoGroupBox.Controls.Add(this.unidadeConcedenteTextBox);
            this.creditoConsignadoGroupBox.Controls.Add(this.label10);
            this.creditoConsignadoGroupBox.Location = new System.Drawing.Point(413, 163);
            this.creditoConsignadoGroupBox.Name = "creditoConsignadoGroupBox";
            this.creditoConsignadoGroupBox.Size = new System.Drawing.Size(789, 129);
            this.creditoConsignadoGroupBox.TabIndex = 15;
            this.creditoConsignadoGroupBox.TabStop = false;
            this.creditoConsignadoGroupBox.Text = "Operação de Crédito Consignado";
            // 
            // numeroContratoTextBox
            // 
            this.formDataBinder.SetBindActions(this.numeroContratoTextBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.numeroContratoTextBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.numeroContratoTextBox, "NumeroContrato");
            this.numeroContratoTextBox.Location = new System.Drawing.Point(132, 71);
            this.numeroContratoTextBox.MaxLength = 15;
            this.numeroContratoTextBox.Name = "numeroContratoTextBox";
            this.numeroContratoTextBox.Size = new System.Drawing.Size(100, 20);
            this.numeroContratoTextBox.TabIndex = 5;
            // 
            // matriculaInstituicaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.matriculaInstituicaoTextBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.matriculaInstituicaoTextBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.matriculaInstituicaoTextBox, "MatriculaInstituicao");
            this.matriculaInstituicaoTextBox.Location = new System.Drawing.Point(132, 45);
            this.matriculaInstituicaoTextBox.MaxLength = 5;
            this.matriculaInstituicaoTextBox.Name = "matriculaInstituicaoTextBox";
            this.matriculaInstituicaoTextBox.Size = new System.Drawing.Size(100, 20);
            this.matriculaInstituicaoTextBox.TabIndex = 3;
            // 
            // garantiaFGTSCheckBox
            // 
            this.garantiaFGTSCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.garantiaFGTSCheckBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.garantiaFGTSCheckBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.garantiaFGTSCheckBox, "TemGarantiaFGTS");
            this.garantiaFGTSCheckBox.Location = new System.Drawing.Point(9, 100);
            this.garantiaFGTSCheckBox.Name = "garantiaFGTSCheckBox";
            this.garantiaFGTSCheckBox.Size = new System.Drawing.Size(190, 17);
            this.garantiaFGTSCheckBox.TabIndex = 6;
            this.garantiaFGTSCheckBox.Text = "Empréstimo com garantia de FGTS";
            this.garantiaFGTSCheckBox.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label14, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.label14, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.label14, null);
            this.label14.Location = new System.Drawing.Point(6, 78);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(104, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "Número do contrato:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label13, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.label13, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.label13, null);
            this.label13.Location = new System.Drawing.Point(6, 51);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Matrícula da instituição:";
            // 
            // unidadeConcedenteTextBox
            // 
            this.formDataBinder.SetBindActions(this.unidadeConcedenteTextBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.unidadeConcedenteTextBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.unidadeConcedenteTextBox, "UnidadeConcedente");
            this.unidadeConcedenteTextBox.Location = new System.Drawing.Point(132, 19);
            this.unidadeConcedenteTextBox.Name = "unidadeConcedenteTextBox";
            this.unidadeConcedenteTextBox.Size = new System.Drawing.Size(322, 20);
            this.unidadeConcedenteTextBox.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label10, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.label10, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.label10, null);
            this.label10.Location = new System.Drawing.Point(6, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Unidade concedente:";
            // 
            // descontosUserControl
            // 
            this.descontosUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.descontosUserControl, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.descontosUserControl, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.descontosUserControl, null);
            this.descontosUserControl.Location = new System.Drawing.Point(1, 293);
            this.descontosUserControl.Name = "descontosUserControl";
            this.descontosUserControl.Size = new System.Drawing.Size(1205, 225);
            this.descontosUserControl.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label6, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.label6, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.label6, null);
            this.label6.Location = new System.Drawing.Point(276, 89);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "R$";
            // 
            // valorTotalLabel
            // 
            this.valorTotalLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.valorTotalLabel, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.valorTotalLabel, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.valorTotalLabel, "ValorTotal");
            this.valorTotalLabel.Location = new System.Drawing.Point(296, 89);
            this.valorTotalLabel.Name = "valorTotalLabel";
            this.valorTotalLabel.Size = new System.Drawing.Size(0, 13);
            this.valorTotalLabel.TabIndex = 9;
            // 
            // baseCalculoComboBox
            // 
            this.baseCalculoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.baseCalculoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.baseCalculoComboBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.baseCalculoComboBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.baseCalculoComboBox, "BaseCalculo");
            this.baseCalculoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baseCalculoComboBox.Filtro = new string[] {
        "Remuneração",
        "Líquido Rescisão",
        "Remuneração Mês Rescisão"};
            this.baseCalculoComboBox.FormattingEnabled = true;
            this.baseCalculoComboBox.IncluirAcumuladoresRescisao = false;
            this.baseCalculoComboBox.Location = new System.Drawing.Point(173, 109);
            this.baseCalculoComboBox.Name = "baseCalculoComboBox";
            this.baseCalculoComboBox.Size = new System.Drawing.Size(126, 21);
            this.baseCalculoComboBox.Sorted = true;
            this.baseCalculoComboBox.TabIndex = 11;
            this.baseCalculoComboBox.SelectedValueChanged += new System.EventHandler(this.FormataValorTotal);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.label3, null);
            this.label3.Location = new System.Drawing.Point(14, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Base de cálculo:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.label2, null);
            this.label2.Location = new System.Drawing.Point(14, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Valor:";
            // 
            // valorTextBox
            // 
            this.formDataBinder.SetBindActions(this.valorTextBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.valorTextBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.valorTextBox, "Valor");
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.valorTextBox.Location = new System.Drawing.Point(173, 83);
            this.valorTextBox.MaximoInteiros = ((byte)(14));
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Opcoes = WK.Windows.Forms.OpcoesValorTextBox.ValorTotal;
            this.valorTextBox.Size = new System.Drawing.Size(97, 20);
            this.valorTextBox.TabIndex = 7;
            this.valorTextBox.Text = "0,00";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.valorTextBox.TipoValorChanged += new System.EventHandler(this.valorTextBox_TipoValorChanged);
            this.valorTextBox.Validated += new System.EventHandler(this.FormataValorTotal);
            // 
            // nomeEmpregadoLabel
            // 
            this.nomeEmpregadoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.nomeEmpregadoLabel, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.nomeEmpregadoLabel, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.nomeEmpregadoLabel, null);
            this.nomeEmpregadoLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nomeEmpregadoLabel.Location = new System.Drawing.Point(276, 39);
            this.nomeEmpregadoLabel.Name = "nomeEmpregadoLabel";
            this.nomeEmpregadoLabel.Size = new System.Drawing.Size(921, 13);
            this.nomeEmpregadoLabel.TabIndex = 3;
            this.nomeEmpregadoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // empregadoLabel
            // 
            this.empregadoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.empregadoLabel, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.empregadoLabel, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.empregadoLabel, null);
            this.empregadoLabel.Location = new System.Drawing.Point(14, 39);
            this.empregadoLabel.Name = "empregadoLabel";
            this.empregadoLabel.Size = new System.Drawing.Size(64, 13);
            this.empregadoLabel.TabIndex = 1;
            this.empregadoLabel.Text = "Empregado:";
            // 
            // funcionarioTextBox
            // 
            this.formDataBinder.SetBindActions(this.funcionarioTextBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.funcionarioTextBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.funcionarioTextBox, "Codigo.IdFuncionario");
            this.funcionarioTextBox.DescricaoLabel = this.nomeEmpregadoLabel;
            this.funcionarioTextBox.ExibirDemitidos = true;
            this.funcionarioTextBox.FilialTextBox = null;
            this.funcionarioTextBox.GeneroMasculino = true;
            this.funcionarioTextBox.Location = new System.Drawing.Point(173, 32);
            this.funcionarioTextBox.MaxLength = 10;
            this.funcionarioTextBox.Name = "funcionarioTextBox";
            this.funcionarioTextBox.Numerico = true;
            this.funcionarioTextBox.Size = new System.Drawing.Size(97, 20);
            this.funcionarioTextBox.TabIndex = 2;
            this.funcionarioTextBox.RegistroChanged += new System.EventHandler(this.funcionarioTextBox_RegistroChanged);
            // 
            // pagamentoTextBox
            // 
            this.formDataBinder.SetBindActions(this.pagamentoTextBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.pagamentoTextBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.pagamentoTextBox, "Pagamento");
            this.pagamentoTextBox.Location = new System.Drawing.Point(173, 58);
            this.pagamentoTextBox.Name = "pagamentoTextBox";
            this.pagamentoTextBox.Size = new System.Drawing.Size(97, 20);
            this.pagamentoTextBox.TabIndex = 5;
            this.pagamentoTextBox.Text = "00/00/0000";
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formDataBinder.SetBindActions(this.tipoFolhaComboBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.tipoFolhaComboBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.tipoFolhaComboBox, "TipoFolha");
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.Enabled = false;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[] {
        "Abono PIS/PASEP",
        "13º Salário Integral",
        "Adiantamento 13º Salário",
        "Rescisão",
        "Abono PIS/PASEP",
        "Férias",
        "Participação nos Resultados",
        "Complementar"};
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(205, 136);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(190, 21);
            this.tipoFolhaComboBox.TabIndex = 13;
            // 
            // descontoGroupBox
            // 
            this.formDataBinder.SetBindActions(this.descontoGroupBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.descontoGroupBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.descontoGroupBox, null);
            this.descontoGroupBox.Controls.Add(this.label12);
            this.descontoGroupBox.Controls.Add(this.limiteDescontoRescisaoTextBox);
            this.descontoGroupBox.Controls.Add(this.label11);
            this.descontoGroupBox.Controls.Add(this.label4);
            this.descontoGroupBox.Controls.Add(this.valorRadioButton);
            this.descontoGroupBox.Controls.Add(this.parcelasRadioButton);
            this.descontoGroupBox.Controls.Add(this.terminoDescontoLabel);
            this.descontoGroupBox.Controls.Add(this.terminoDescontoTextBox);
            this.descontoGroupBox.Controls.Add(this.label9);
            this.descontoGroupBox.Controls.Add(this.label8);
            this.descontoGroupBox.Controls.Add(this.inicioDescontoTextBox);
            this.descontoGroupBox.Controls.Add(this.valorDescontoTextBox);
            this.descontoGroupBox.Controls.Add(this.parcelasValorTextBox);
            this.descontoGroupBox.Controls.Add(this.label7);
            this.descontoGroupBox.Location = new System.Drawing.Point(3, 163);
            this.descontoGroupBox.Name = "descontoGroupBox";
            this.descontoGroupBox.Size = new System.Drawing.Size(403, 129);
            this.descontoGroupBox.TabIndex = 14;
            this.descontoGroupBox.TabStop = false;
            this.descontoGroupBox.Text = "Previsão de Desconto";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label12, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.label12, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.label12, null);
            this.label12.Location = new System.Drawing.Point(234, 104);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(15, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "%";
            // 
            // limiteDescontoRescisaoTextBox
            // 
            this.formDataBinder.SetBindActions(this.limiteDescontoRescisaoTextBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.limiteDescontoRescisaoTextBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.limiteDescontoRescisaoTextBox, "LimiteDescontoRescisao");
            this.limiteDescontoRescisaoTextBox.CasasDecimais = ((byte)(2));
            this.limiteDescontoRescisaoTextBox.Location = new System.Drawing.Point(151, 97);
            this.limiteDescontoRescisaoTextBox.MaximoInteiros = ((byte)(3));
            this.limiteDescontoRescisaoTextBox.Name = "limiteDescontoRescisaoTextBox";
            this.limiteDescontoRescisaoTextBox.Size = new System.Drawing.Size(77, 20);
            this.limiteDescontoRescisaoTextBox.TabIndex = 12;
            this.limiteDescontoRescisaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label11, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.label11, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.label11, null);
            this.label11.Location = new System.Drawing.Point(12, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(126, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "Limite desconto rescisão:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label4, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.label4, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.label4, null);
            this.label4.Location = new System.Drawing.Point(12, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Forma desconto:";
            // 
            // valorRadioButton
            // 
            this.valorRadioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.valorRadioButton, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.valorRadioButton, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.valorRadioButton, null);
            this.valorRadioButton.Location = new System.Drawing.Point(223, 22);
            this.valorRadioButton.Name = "valorRadioButton";
            this.valorRadioButton.Size = new System.Drawing.Size(49, 17);
            this.valorRadioButton.TabIndex = 2;
            this.valorRadioButton.Text = "Valor";
            this.valorRadioButton.UseVisualStyleBackColor = true;
            this.valorRadioButton.CheckedChanged += new System.EventHandler(this.valorRadioButton_CheckedChanged);
            // 
            // parcelasRadioButton
            // 
            this.parcelasRadioButton.AutoSize = true;
            this.formDataBinder.SetBindActions(this.parcelasRadioButton, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.parcelasRadioButton, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.parcelasRadioButton, null);
            this.parcelasRadioButton.Checked = true;
            this.parcelasRadioButton.Location = new System.Drawing.Point(151, 22);
            this.parcelasRadioButton.Name = "parcelasRadioButton";
            this.parcelasRadioButton.Size = new System.Drawing.Size(66, 17);
            this.parcelasRadioButton.TabIndex = 1;
            this.parcelasRadioButton.TabStop = true;
            this.parcelasRadioButton.Text = "Parcelas";
            this.parcelasRadioButton.UseVisualStyleBackColor = true;
            this.parcelasRadioButton.CheckedChanged += new System.EventHandler(this.parcelasRadioButton_CheckedChanged);
            // 
            // terminoDescontoLabel
            // 
            this.terminoDescontoLabel.AutoSize = true;
            this.formDataBinder.SetBindActions(this.terminoDescontoLabel, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.terminoDescontoLabel, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.terminoDescontoLabel, null);
            this.terminoDescontoLabel.Location = new System.Drawing.Point(255, 78);
            this.terminoDescontoLabel.Name = "terminoDescontoLabel";
            this.terminoDescontoLabel.Size = new System.Drawing.Size(48, 13);
            this.terminoDescontoLabel.TabIndex = 9;
            this.terminoDescontoLabel.Text = "Término:";
            // 
            // terminoDescontoTextBox
            // 
            this.formDataBinder.SetBindActions(this.terminoDescontoTextBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.terminoDescontoTextBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.terminoDescontoTextBox, null);
            this.terminoDescontoTextBox.Location = new System.Drawing.Point(313, 71);
            this.terminoDescontoTextBox.Name = "terminoDescontoTextBox";
            this.terminoDescontoTextBox.ReadOnly = true;
            this.terminoDescontoTextBox.Size = new System.Drawing.Size(78, 20);
            this.terminoDescontoTextBox.TabIndex = 10;
            this.terminoDescontoTextBox.TabStop = false;
            this.terminoDescontoTextBox.Text = "00/0000";
            this.terminoDescontoTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label9, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.label9, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.label9, null);
            this.label9.Location = new System.Drawing.Point(12, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Início:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label8, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.label8, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.label8, null);
            this.label8.Location = new System.Drawing.Point(255, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Valor:";
            // 
            // inicioDescontoTextBox
            // 
            this.formDataBinder.SetBindActions(this.inicioDescontoTextBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.inicioDescontoTextBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.inicioDescontoTextBox, "InicioDesconto");
            this.inicioDescontoTextBox.Location = new System.Drawing.Point(151, 71);
            this.inicioDescontoTextBox.Name = "inicioDescontoTextBox";
            this.inicioDescontoTextBox.Size = new System.Drawing.Size(78, 20);
            this.inicioDescontoTextBox.TabIndex = 8;
            this.inicioDescontoTextBox.Text = "00/0000";
            this.inicioDescontoTextBox.Tipo = WK.Windows.Forms.TipoDataTextBox.MesAno;
            this.inicioDescontoTextBox.Validated += new System.EventHandler(this.AtualizaValorParcela);
            // 
            // valorDescontoTextBox
            // 
            this.formDataBinder.SetBindActions(this.valorDescontoTextBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.valorDescontoTextBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.valorDescontoTextBox, "ValorDesconto");
            this.valorDescontoTextBox.CasasDecimais = ((byte)(2));
            this.valorDescontoTextBox.Enabled = false;
            this.valorDescontoTextBox.Location = new System.Drawing.Point(313, 44);
            this.valorDescontoTextBox.MaximoInteiros = ((byte)(14));
            this.valorDescontoTextBox.Name = "valorDescontoTextBox";
            this.valorDescontoTextBox.Size = new System.Drawing.Size(78, 20);
            this.valorDescontoTextBox.TabIndex = 6;
            this.valorDescontoTextBox.Text = "0,00";
            this.valorDescontoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.valorDescontoTextBox.Validated += new System.EventHandler(this.AtualizaValorParcela);
            // 
            // parcelasValorTextBox
            // 
            this.formDataBinder.SetBindActions(this.parcelasValorTextBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.parcelasValorTextBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.parcelasValorTextBox, "Parcelas");
            this.parcelasValorTextBox.CasasDecimais = ((byte)(0));
            this.parcelasValorTextBox.Location = new System.Drawing.Point(151, 45);
            this.parcelasValorTextBox.MaximoInteiros = ((byte)(3));
            this.parcelasValorTextBox.Name = "parcelasValorTextBox";
            this.parcelasValorTextBox.Size = new System.Drawing.Size(46, 20);
            this.parcelasValorTextBox.SomenteInteiros = true;
            this.parcelasValorTextBox.TabIndex = 4;
            this.parcelasValorTextBox.Text = "0";
            this.parcelasValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.parcelasValorTextBox.Validated += new System.EventHandler(this.AtualizaValorParcela);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label7, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.label7, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.label7, null);
            this.label7.Location = new System.Drawing.Point(12, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Qtde parcelas:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.label5, null);
            this.label5.Location = new System.Drawing.Point(14, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Pagamento:";
            // 
            // pagtoFolhaCheckBox
            // 
            this.pagtoFolhaCheckBox.AutoSize = true;
            this.formDataBinder.SetBindActions(this.pagtoFolhaCheckBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.pagtoFolhaCheckBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.pagtoFolhaCheckBox, "PagamentoFolha");
            this.pagtoFolhaCheckBox.Location = new System.Drawing.Point(17, 140);
            this.pagtoFolhaCheckBox.Name = "pagtoFolhaCheckBox";
            this.pagtoFolhaCheckBox.Size = new System.Drawing.Size(162, 17);
            this.pagtoFolhaCheckBox.TabIndex = 12;
            this.pagtoFolhaCheckBox.Text = "Efetuar pagamento em folha:";
            this.pagtoFolhaCheckBox.UseVisualStyleBackColor = true;
            this.pagtoFolhaCheckBox.CheckedChanged += new System.EventHandler(this.pagtoFolhaCheckBox_CheckedChanged);
            // 
            // codigoTextBox
            // 
            this.formDataBinder.SetBindActions(this.codigoTextBox, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.codigoTextBox, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.codigoTextBox, null);
            this.codigoTextBox.Location = new System.Drawing.Point(173, 32);
            this.codigoTextBox.Mascara = "####-######";
            this.codigoTextBox.MensagemErro = "";
            this.codigoTextBox.MostrarMascaraSempre = true;
            this.codigoTextBox.Name = "codigoTextBox";
            this.codigoTextBox.ReadOnly = true;
            this.codigoTextBox.Size = new System.Drawing.Size(97, 20);
            this.codigoTextBox.TabIndex = 0;
            this.codigoTextBox.TabStop = false;
            this.codigoTextBox.Text = "-----";
            this.codigoTextBox.TextoNaoFormatado = "----";
            this.codigoTextBox.TipoDigito = WK.Radar.Windows.TipoDigito.Letra;
            this.codigoTextBox.ValidaZero = true;
            this.codigoTextBox.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.formDataBinder.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.label1, null);
            this.label1.Location = new System.Drawing.Point(14, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Código:";
            this.label1.Visible = false;
            // 
            // acaoLabel
            // 
            this.formDataBinder.SetBindActions(this.acaoLabel, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.acaoLabel, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.acaoLabel, null);
            this.acaoLabel.Location = new System.Drawing.Point(12, 8);
            this.acaoLabel.Name = "acaoLabel";
            this.acaoLabel.Size = new System.Drawing.Size(248, 16);
            this.acaoLabel.TabIndex = 0;
            this.acaoLabel.Text = "Inclusão";
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.cancelarButton, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.cancelarButton, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.cancelarButton, null);
            this.cancelarButton.CausesValidation = false;
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(1122, 524);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 18;
            this.cancelarButton.Text = "Cancelar";
            this.cancelarButton.Click += new System.EventHandler(this.OnSair);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinder.SetBindActions(this.okButton, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.okButton, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.okButton, null);
            this.okButton.Location = new System.Drawing.Point(1042, 524);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 17;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // codigoGridColumn
            // 
            this.codigoGridColumn.MappingName = "Codigo";
            this.codigoGridColumn.Text = "Código";
            // 
            // competenciaGridColumn
            // 
            this.competenciaGridColumn.DefaultWidth = 90;
            this.competenciaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.competenciaGridColumn.MappingName = "Competencia";
            this.competenciaGridColumn.Text = "Competência";
            // 
            // funcionarioGridColumn
            // 
            this.funcionarioGridColumn.DefaultWidth = 220;
            this.funcionarioGridColumn.MappingName = null;
            this.funcionarioGridColumn.Text = "Empregado";
            // 
            // tipoValorGridColumn
            // 
            this.tipoValorGridColumn.DefaultVisible = false;
            this.tipoValorGridColumn.DefaultWidth = 80;
            this.tipoValorGridColumn.MappingName = null;
            this.tipoValorGridColumn.Text = "Tipo Valor";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.DefaultVisible = false;
            this.valorGridColumn.DefaultWidth = 80;
            this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorGridColumn.MappingName = null;
            this.valorGridColumn.Text = "Valor";
            // 
            // baseCalculoGridColumn
            // 
            this.baseCalculoGridColumn.DefaultVisible = false;
            this.baseCalculoGridColumn.DefaultWidth = 120;
            this.baseCalculoGridColumn.MappingName = null;
            this.baseCalculoGridColumn.Text = "Base Cálculo";
            // 
            // pagtoFolhaGridColumn
            // 
            this.pagtoFolhaGridColumn.DefaultWidth = 80;
            this.pagtoFolhaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.pagtoFolhaGridColumn.MappingName = "PagamentoFolha";
            this.pagtoFolhaGridColumn.Text = "Pagto. Folha";
            // 
            // tipoFolhaGridColumn
            // 
            this.tipoFolhaGridColumn.DefaultVisible = false;
            this.tipoFolhaGridColumn.DefaultWidth = 130;
            this.tipoFolhaGridColumn.MappingName = null;
            this.tipoFolhaGridColumn.Text = "Tipo Folha";
            // 
            // valorTotalGridColumn
            // 
            this.valorTotalGridColumn.DefaultWidth = 120;
            this.valorTotalGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.valorTotalGridColumn.MappingName = "ValorTotal";
            this.valorTotalGridColumn.Text = "Valor Total";
            // 
            // parcelasGridColumn
            // 
            this.parcelasGridColumn.DefaultWidth = 70;
            this.parcelasGridColumn.MappingName = "Parcelas";
            this.parcelasGridColumn.Text = "Parcelas";
            // 
            // inicioDescontoGridColumn
            // 
            this.inicioDescontoGridColumn.DefaultWidth = 110;
            this.inicioDescontoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.inicioDescontoGridColumn.MappingName = "InicioDesconto";
            this.inicioDescontoGridColumn.Text = "Início Desconto";
            // 
            // terminoDescontoGridColumn
            // 
            this.terminoDescontoGridColumn.DefaultWidth = 110;
            this.terminoDescontoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.terminoDescontoGridColumn.MappingName = "TerminoDesconto";
            this.terminoDescontoGridColumn.Text = "Término Desconto";
            // 
            // valorDescontoGridColumn
            // 
            this.valorDescontoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorDescontoGridColumn.MappingName = "ValorDesconto";
            this.valorDescontoGridColumn.Text = "Valor Desconto";
            // 
            // valorDescontadoGridColumn
            // 
            this.valorDescontadoGridColumn.DefaultWidth = 120;
            this.valorDescontadoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorDescontadoGridColumn.MappingName = "ValorDescontado";
            this.valorDescontadoGridColumn.Text = "Valor Descontado";
            // 
            // saldoGridColumn
            // 
            this.saldoGridColumn.DefaultWidth = 110;
            this.saldoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.saldoGridColumn.MappingName = "Saldo";
            this.saldoGridColumn.Text = "Saldo";
            // 
            // wkGrid
            // 
            this.formDataBinder.SetBindActions(this.wkGrid, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.wkGrid, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.wkGrid, null);
            this.wkGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.codigoGridColumn,
            this.competenciaGridColumn,
            this.funcionarioGridColumn,
            this.tipoValorGridColumn,
            this.valorGridColumn,
            this.baseCalculoGridColumn,
            this.valorTotalGridColumn,
            this.pagtoFolhaGridColumn,
            this.tipoFolhaGridColumn,
            this.parcelasGridColumn,
            this.inicioDescontoGridColumn,
            this.terminoDescontoGridColumn,
            this.valorDescontoGridColumn,
            this.valorDescontadoGridColumn,
            this.saldoGridColumn,
            this.pagoGridColumn});
            this.wkGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkGrid.Location = new System.Drawing.Point(0, 0);
            this.wkGrid.Name = "wkGrid";
            this.wkGrid.Size = new System.Drawing.Size(1210, 78);
            this.wkGrid.TabIndex = 0;
            this.wkGrid.TabStop = false;
            this.wkGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGrid_LoadCellStyle);
            // 
            // pagoGridColumn
            // 
            this.pagoGridColumn.DefaultWidth = 80;
            this.pagoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.pagoGridColumn.MappingName = null;
            this.pagoGridColumn.Text = "Pago";
            // 
            // wkSplitter
            // 
            this.formDataBinder.SetBindActions(this.wkSplitter, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this.wkSplitter, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this.wkSplitter, null);
            this.wkSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.wkSplitter.Location = new System.Drawing.Point(0, 78);
            this.wkSplitter.Name = "wkSplitter";
            this.wkSplitter.Size = new System.Drawing.Size(1210, 3);
            this.wkSplitter.TabIndex = 1;
            this.wkSplitter.TabStop = false;
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.empregadoRequiredFieldValidator,
            this.pagamentoRequiredFieldValidator,
            this.valorRequiredFieldValidator,
            this.parcelasRequiredFieldValidator,
            this.inicioDescontoRequiredFieldValidator,
            this.emprestimoCustomValidator,
            this.matriculaInstituicaoCustomValidator,
            this.numeroContratoCustomValidator,
            this.limiteDescontoRescisaoCustomValidator,
            this.somaLimitesDescontoCustomValidator});
            // 
            // empregadoRequiredFieldValidator
            // 
            this.empregadoRequiredFieldValidator.ControlToValidate = this.funcionarioTextBox;
            this.empregadoRequiredFieldValidator.CustomMessage = false;
            this.empregadoRequiredFieldValidator.Enabled = true;
            this.empregadoRequiredFieldValidator.ErrorMessage = "Empregado não foi informado.";
            // 
            // pagamentoRequiredFieldValidator
            // 
            this.pagamentoRequiredFieldValidator.ControlToValidate = this.pagamentoTextBox;
            this.pagamentoRequiredFieldValidator.CustomMessage = false;
            this.pagamentoRequiredFieldValidator.Enabled = true;
            this.pagamentoRequiredFieldValidator.ErrorMessage = "Data de pagamento deve ser informada.";
            // 
            // valorRequiredFieldValidator
            // 
            this.valorRequiredFieldValidator.ControlToValidate = this.valorTextBox;
            this.valorRequiredFieldValidator.CustomMessage = false;
            this.valorRequiredFieldValidator.Enabled = true;
            this.valorRequiredFieldValidator.ErrorMessage = "O valor do empréstimo deve ser informado.";
            // 
            // parcelasRequiredFieldValidator
            // 
            this.parcelasRequiredFieldValidator.ControlToValidate = this.parcelasValorTextBox;
            this.parcelasRequiredFieldValidator.CustomMessage = false;
            this.parcelasRequiredFieldValidator.Enabled = true;
            this.parcelasRequiredFieldValidator.ErrorMessage = "A quantidade de parcelas deve ser informada.";
            // 
            // inicioDescontoRequiredFieldValidator
            // 
            this.inicioDescontoRequiredFieldValidator.ControlToValidate = this.inicioDescontoTextBox;
            this.inicioDescontoRequiredFieldValidator.CustomMessage = false;
            this.inicioDescontoRequiredFieldValidator.Enabled = true;
            this.inicioDescontoRequiredFieldValidator.ErrorMessage = "A competência início para desconto do empréstimo deve ser informada.";
            // 
            // emprestimoCustomValidator
            // 
            this.emprestimoCustomValidator.ControlToValidate = null;
            this.emprestimoCustomValidator.CustomMessage = false;
            this.emprestimoCustomValidator.Enabled = true;
            this.emprestimoCustomValidator.ErrorMessage = null;
            this.emprestimoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.emprestimoCustomValidator_CustomValidation);
            // 
            // matriculaInstituicaoCustomValidator
            // 
            this.matriculaInstituicaoCustomValidator.ControlToValidate = this.matriculaInstituicaoTextBox;
            this.matriculaInstituicaoCustomValidator.CustomMessage = false;
            this.matriculaInstituicaoCustomValidator.Enabled = true;
            this.matriculaInstituicaoCustomValidator.ErrorMessage = "O campo \"Matrícula da instituição\" é obrigatório para empréstimo com garantia de F" +
                "GTS.";
            this.matriculaInstituicaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.matriculaInstituicaoCustomValidator_CustomValidation);
            // 
            // numeroContratoCustomValidator
            // 
            this.numeroContratoCustomValidator.ControlToValidate = this.numeroContratoTextBox;
            this.numeroContratoCustomValidator.CustomMessage = false;
            this.numeroContratoCustomValidator.Enabled = true;
            this.numeroContratoCustomValidator.ErrorMessage = "O campo \"Número do contrato\" é obrigatório para empréstimo com garantia de FGTS.";
            this.numeroContratoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.numeroContratoCustomValidator_CustomValidation);
            // 
            // limiteDescontoRescisaoCustomValidator
            // 
            this.limiteDescontoRescisaoCustomValidator.ControlToValidate = this.limiteDescontoRescisaoTextBox;
            this.limiteDescontoRescisaoCustomValidator.CustomMessage = false;
            this.limiteDescontoRescisaoCustomValidator.Enabled = true;
            this.limiteDescontoRescisaoCustomValidator.ErrorMessage = null;
            this.limiteDescontoRescisaoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.limiteDescontoRescisaCustomValidator_CustomValidation);
            // 
            // somaLimitesDescontoCustomValidator
            // 
            this.somaLimitesDescontoCustomValidator.ControlToValidate = this.limiteDescontoRescisaoTextBox;
            this.somaLimitesDescontoCustomValidator.CustomMessage = false;
            this.somaLimitesDescontoCustomValidator.Enabled = true;
            this.somaLimitesDescontoCustomValidator.ErrorMessage = null;
            this.somaLimitesDescontoCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.somaLimitesDescontoCustomValidator_CustomValidation);
            // 
            // EmprestimoIndividualUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.formDataBinder.SetBindActions(this, WK.Windows.Forms.DataBindActions.OnDataChanged);
            this.formDataBinder.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.none);
            this.formDataBinder.SetBindProperty(this, null);
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.wkSplitter);
            this.Controls.Add(this.wkGrid);
            this.Name = "EmprestimoIndividualUserControl";
            this.Size = new System.Drawing.Size(1210, 637);
            this.dataPanel.ResumeLayout(false);
            this.dataPanel.PerformLayout();
            this.creditoConsignadoGroupBox.ResumeLayout(false);
            this.creditoConsignadoGroupBox.PerformLayout();
            this.descontoGroupBox.ResumeLayout(false);
            this.descontoGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wkGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
