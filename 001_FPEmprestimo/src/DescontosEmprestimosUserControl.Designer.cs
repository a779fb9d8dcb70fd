namespace FPEmprestimo {
    partial class DescontosEmprestimosUserControl {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.descontosGroupBox = new System.Windows.Forms.GroupBox();
            this.saldoTransferidoLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.saldoConsignatorioCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.descontoFolhaCheckBox = new System.Windows.Forms.CheckBox();
            this.tipoFolhaComboBox = new WK.Radar.Windows.TipoFolhaComboBox();
            this.descontosGrid = new WK.Windows.Forms.WKGrid();
            this.mesAnoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descontoFolhaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.tipoFolhaGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descontoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descontadoGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorPagoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.saldoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.adicionarDescontoButton = new System.Windows.Forms.Button();
            this.removerDescontoButton = new System.Windows.Forms.Button();
            this.alterarDescontoButton = new System.Windows.Forms.Button();
            this.valorDescontoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.competenciaTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.pagamentoTextBox = new WK.Windows.Forms.DataTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.descontosItensEditor = new WK.Windows.Forms.ItensEditor();
            this.descontosFormValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.mesAnoRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.descontosCustomValidator = new WK.Windows.Forms.Validators.CustomValidator();
            this.usuarioGridColumn = new WK.Windows.Forms.WKGridColumn();
            this.descontosGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.descontosGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // descontosGroupBox
            // 
            this.descontosGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descontosGroupBox.Controls.Add(this.saldoTransferidoLabel);
            this.descontosGroupBox.Controls.Add(this.saldoConsignatorioCheckBox);
            this.descontosGroupBox.Controls.Add(this.label1);
            this.descontosGroupBox.Controls.Add(this.descontoFolhaCheckBox);
            this.descontosGroupBox.Controls.Add(this.tipoFolhaComboBox);
            this.descontosGroupBox.Controls.Add(this.descontosGrid);
            this.descontosGroupBox.Controls.Add(this.valorPagoTextBox);
            this.descontosGroupBox.Controls.Add(this.label11);
            this.descontosGroupBox.Controls.Add(this.label16);
            this.descontosGroupBox.Controls.Add(this.saldoTextBox);
            this.descontosGroupBox.Controls.Add(this.adicionarDescontoButton);
            this.descontosGroupBox.Controls.Add(this.removerDescontoButton);
            this.descontosGroupBox.Controls.Add(this.alterarDescontoButton);
            this.descontosGroupBox.Controls.Add(this.valorDescontoTextBox);
            this.descontosGroupBox.Controls.Add(this.competenciaTextBox);
            this.descontosGroupBox.Controls.Add(this.pagamentoTextBox);
            this.descontosGroupBox.Controls.Add(this.label13);
            this.descontosGroupBox.Controls.Add(this.label14);
            this.descontosGroupBox.Location = new System.Drawing.Point(3, 4);
            this.descontosGroupBox.Name = "descontosGroupBox";
            this.descontosGroupBox.Size = new System.Drawing.Size(699, 411);
            this.descontosGroupBox.TabIndex = 0;
            this.descontosGroupBox.TabStop = false;
            this.descontosGroupBox.Text = "Descontos";
            // 
            // saldoTransferidoLabel
            // 
            this.saldoTransferidoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.saldoTransferidoLabel.Location = new System.Drawing.Point(405, 24);
            this.saldoTransferidoLabel.Name = "saldoTransferidoLabel";
            this.saldoTransferidoLabel.Size = new System.Drawing.Size(286, 13);
            this.saldoTransferidoLabel.TabIndex = 16;
            this.saldoTransferidoLabel.Text = "* Saldo do empréstimo transferido para empresa destino na transferência do empreg" +
                "ado";
            this.saldoTransferidoLabel.Visible = false;
            // 
            // saldoConsignatorioCheckBox
            // 
            this.saldoConsignatorioCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saldoConsignatorioCheckBox.AutoSize = true;
            this.saldoConsignatorioCheckBox.Location = new System.Drawing.Point(350, 355);
            this.saldoConsignatorioCheckBox.Name = "saldoConsignatorioCheckBox";
            this.saldoConsignatorioCheckBox.Size = new System.Drawing.Size(241, 17);
            this.saldoConsignatorioCheckBox.TabIndex = 12;
            this.saldoConsignatorioCheckBox.Text = "Saldo com instituição financeira consignatária";
            this.saldoConsignatorioCheckBox.UseVisualStyleBackColor = true;
            this.saldoConsignatorioCheckBox.CheckedChanged += new System.EventHandler(this.descontoFolhaCheckBox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 336);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Competência:";
            // 
            // descontoFolhaCheckBox
            // 
            this.descontoFolhaCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.descontoFolhaCheckBox.AutoSize = true;
            this.descontoFolhaCheckBox.Location = new System.Drawing.Point(350, 330);
            this.descontoFolhaCheckBox.Name = "descontoFolhaCheckBox";
            this.descontoFolhaCheckBox.Size = new System.Drawing.Size(153, 17);
            this.descontoFolhaCheckBox.TabIndex = 8;
            this.descontoFolhaCheckBox.Text = "Efetuar desconto em folha:";
            this.descontoFolhaCheckBox.UseVisualStyleBackColor = true;
            this.descontoFolhaCheckBox.CheckedChanged += new System.EventHandler(this.descontoFolhaCheckBox_CheckedChanged);
            // 
            // tipoFolhaComboBox
            // 
            this.tipoFolhaComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tipoFolhaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoFolhaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoFolhaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoFolhaComboBox.Enabled = false;
            this.tipoFolhaComboBox.ExibirApenasDefiniveis = false;
            this.tipoFolhaComboBox.Filtro = new string[] {
        "Abono PIS/PASEP",
        "Adiantamento Salarial",
        "13º Salário Integral",
        "Adiantamento 13º Salário",
        "Rescisão",
        "Abono PIS/PASEP",
        "Férias",
        "Participação nos Resultados",
        "Complementar"};
            this.tipoFolhaComboBox.FormattingEnabled = true;
            this.tipoFolhaComboBox.Location = new System.Drawing.Point(510, 328);
            this.tipoFolhaComboBox.Name = "tipoFolhaComboBox";
            this.tipoFolhaComboBox.Size = new System.Drawing.Size(171, 21);
            this.tipoFolhaComboBox.TabIndex = 9;
            // 
            // descontosGrid
            // 
            this.descontosGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descontosGrid.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.mesAnoGridColumn,
            this.valorGridColumn,
            this.descontoFolhaGridColumn,
            this.tipoFolhaGridColumn,
            this.descontoGridColumn,
            this.descontadoGridColumn,
            this.usuarioGridColumn});
            this.descontosGrid.Location = new System.Drawing.Point(6, 47);
            this.descontosGrid.Name = "descontosGrid";
            this.descontosGrid.Size = new System.Drawing.Size(687, 276);
            this.descontosGrid.TabIndex = 4;
            this.descontosGrid.TabStop = false;
            this.descontosGrid.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.descontosGrid_LoadCellStyle);
            // 
            // mesAnoGridColumn
            // 
            this.mesAnoGridColumn.DefaultWidth = 120;
            this.mesAnoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.mesAnoGridColumn.MappingName = null;
            this.mesAnoGridColumn.Text = "Competência";
            // 
            // valorGridColumn
            // 
            this.valorGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Right;
            this.valorGridColumn.MappingName = null;
            this.valorGridColumn.Text = "Valor";
            // 
            // descontoFolhaGridColumn
            // 
            this.descontoFolhaGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.descontoFolhaGridColumn.MappingName = null;
            this.descontoFolhaGridColumn.Text = "Desconto Folha";
            // 
            // tipoFolhaGridColumn
            // 
            this.tipoFolhaGridColumn.DefaultWidth = 160;
            this.tipoFolhaGridColumn.MappingName = null;
            this.tipoFolhaGridColumn.Text = "Tipo Folha";
            // 
            // descontoGridColumn
            // 
            this.descontoGridColumn.DefaultWidth = 120;
            this.descontoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.descontoGridColumn.MappingName = null;
            this.descontoGridColumn.Text = "Pagamento";
            // 
            // descontadoGridColumn
            // 
            this.descontadoGridColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.descontadoGridColumn.MappingName = null;
            this.descontadoGridColumn.Text = "Descontado";
            // 
            // valorPagoTextBox
            // 
            this.valorPagoTextBox.CasasDecimais = ((byte)(2));
            this.valorPagoTextBox.Location = new System.Drawing.Point(126, 19);
            this.valorPagoTextBox.MaximoInteiros = 14;
            this.valorPagoTextBox.Name = "valorPagoTextBox";
            this.valorPagoTextBox.ReadOnly = true;
            this.valorPagoTextBox.Size = new System.Drawing.Size(80, 20);
            this.valorPagoTextBox.TabIndex = 1;
            this.valorPagoTextBox.TabStop = false;
            this.valorPagoTextBox.Text = "0,00";
            this.valorPagoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Valor pago:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(255, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "Saldo:";
            // 
            // saldoTextBox
            // 
            this.saldoTextBox.CasasDecimais = ((byte)(2));
            this.saldoTextBox.Location = new System.Drawing.Point(313, 19);
            this.saldoTextBox.MaximoInteiros = 14;
            this.saldoTextBox.Name = "saldoTextBox";
            this.saldoTextBox.ReadOnly = true;
            this.saldoTextBox.Size = new System.Drawing.Size(80, 20);
            this.saldoTextBox.TabIndex = 3;
            this.saldoTextBox.TabStop = false;
            this.saldoTextBox.Text = "0,00";
            this.saldoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // adicionarDescontoButton
            // 
            this.adicionarDescontoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.adicionarDescontoButton.Location = new System.Drawing.Point(456, 382);
            this.adicionarDescontoButton.Name = "adicionarDescontoButton";
            this.adicionarDescontoButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarDescontoButton.TabIndex = 13;
            this.adicionarDescontoButton.Text = "&Adicionar";
            this.adicionarDescontoButton.UseVisualStyleBackColor = true;
            // 
            // removerDescontoButton
            // 
            this.removerDescontoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.removerDescontoButton.Location = new System.Drawing.Point(618, 382);
            this.removerDescontoButton.Name = "removerDescontoButton";
            this.removerDescontoButton.Size = new System.Drawing.Size(75, 23);
            this.removerDescontoButton.TabIndex = 15;
            this.removerDescontoButton.Text = "&Remover";
            this.removerDescontoButton.UseVisualStyleBackColor = true;
            // 
            // alterarDescontoButton
            // 
            this.alterarDescontoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.alterarDescontoButton.Location = new System.Drawing.Point(537, 382);
            this.alterarDescontoButton.Name = "alterarDescontoButton";
            this.alterarDescontoButton.Size = new System.Drawing.Size(75, 23);
            this.alterarDescontoButton.TabIndex = 14;
            this.alterarDescontoButton.Text = "A&lterar";
            this.alterarDescontoButton.UseVisualStyleBackColor = true;
            // 
            // valorDescontoTextBox
            // 
            this.valorDescontoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.valorDescontoTextBox.CasasDecimais = ((byte)(2));
            this.valorDescontoTextBox.Location = new System.Drawing.Point(231, 328);
            this.valorDescontoTextBox.MaximoInteiros = 14;
            this.valorDescontoTextBox.Name = "valorDescontoTextBox";
            this.valorDescontoTextBox.Size = new System.Drawing.Size(80, 20);
            this.valorDescontoTextBox.TabIndex = 7;
            this.valorDescontoTextBox.Text = "0,00";
            this.valorDescontoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // competenciaTextBox
            // 
            this.competenciaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.competenciaTextBox.Location = new System.Drawing.Point(88, 329);
            this.competenciaTextBox.Name = "competenciaTextBox";
            this.competenciaTextBox.Size = new System.Drawing.Size(83, 20);
            this.competenciaTextBox.TabIndex = 5;
            this.competenciaTextBox.Text = "00/0000";
            // 
            // pagamentoTextBox
            // 
            this.pagamentoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pagamentoTextBox.Enabled = false;
            this.pagamentoTextBox.Location = new System.Drawing.Point(88, 358);
            this.pagamentoTextBox.Name = "pagamentoTextBox";
            this.pagamentoTextBox.Size = new System.Drawing.Size(83, 20);
            this.pagamentoTextBox.TabIndex = 11;
            this.pagamentoTextBox.Text = "00/00/0000";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 364);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 13);
            this.label13.TabIndex = 10;
            this.label13.Text = "Pagamento:";
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(192, 336);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Valor:";
            // 
            // descontosItensEditor
            // 
            this.descontosItensEditor.AdicionarButton = this.adicionarDescontoButton;
            this.descontosItensEditor.AlterarButton = this.alterarDescontoButton;
            this.descontosItensEditor.Grid = this.descontosGrid;
            this.descontosItensEditor.RemoverButton = this.removerDescontoButton;
            this.descontosItensEditor.TipoDadoEdicao = null;
            this.descontosItensEditor.Acao += new WK.Windows.Forms.ItensEditorEventHandler(this.descontosItensEditor_Acao);
            // 
            // descontosFormValidator
            // 
            this.descontosFormValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.mesAnoRequiredFieldValidator,
            this.descontosCustomValidator});
            // 
            // mesAnoRequiredFieldValidator
            // 
            this.mesAnoRequiredFieldValidator.ControlToValidate = this.competenciaTextBox;
            this.mesAnoRequiredFieldValidator.CustomMessage = false;
            this.mesAnoRequiredFieldValidator.Enabled = true;
            this.mesAnoRequiredFieldValidator.ErrorMessage = "Competência do desconto deve ser informada.";
            // 
            // descontosCustomValidator
            // 
            this.descontosCustomValidator.ControlToValidate = null;
            this.descontosCustomValidator.CustomMessage = false;
            this.descontosCustomValidator.Enabled = true;
            this.descontosCustomValidator.ErrorMessage = null;
            this.descontosCustomValidator.CustomValidation += new WK.Windows.Forms.Validators.CustomValidationEventHandler(this.descontosCustomValidator_CustomValidation);
            // 
            // usuarioGridColumn
            // 
            this.usuarioGridColumn.DefaultWidth = 120;
            this.usuarioGridColumn.MappingName = null;
            this.usuarioGridColumn.Text = "Usuário";
            // 
            // DescontosEmprestimosUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.descontosGroupBox);
            this.Name = "DescontosEmprestimosUserControl";
            this.Size = new System.Drawing.Size(705, 417);
            this.descontosGroupBox.ResumeLayout(false);
            this.descontosGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.descontosGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox descontosGroupBox;
        private WK.Windows.Forms.WKGrid descontosGrid;
        private WK.Windows.Forms.WKValorTextBox valorPagoTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label16;
        private WK.Windows.Forms.WKValorTextBox saldoTextBox;
        private System.Windows.Forms.Button adicionarDescontoButton;
        private System.Windows.Forms.Button removerDescontoButton;
        private System.Windows.Forms.Button alterarDescontoButton;
        private WK.Windows.Forms.WKValorTextBox valorDescontoTextBox;
        private WK.Windows.Forms.CompetenciaTextBox competenciaTextBox;
        private WK.Windows.Forms.DataTextBox pagamentoTextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private WK.Windows.Forms.WKGridColumn mesAnoGridColumn;
        private WK.Windows.Forms.WKGridColumn descontoGridColumn;
        private WK.Windows.Forms.WKGridColumn valorGridColumn;
        private WK.Windows.Forms.ItensEditor descontosItensEditor;
        private WK.Windows.Forms.Validators.FormValidator descontosFormValidator;
        private WK.Windows.Forms.Validators.RequiredFieldValidator mesAnoRequiredFieldValidator;
        private WK.Windows.Forms.WKGridColumn tipoFolhaGridColumn;
        private WK.Windows.Forms.WKGridColumn descontadoGridColumn;
        private WK.Radar.Windows.TipoFolhaComboBox tipoFolhaComboBox;
        private WK.Windows.Forms.Validators.CustomValidator descontosCustomValidator;
        private WK.Windows.Forms.WKGridColumn descontoFolhaGridColumn;
        private System.Windows.Forms.CheckBox descontoFolhaCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox saldoConsignatorioCheckBox;
        private WK.Windows.Forms.WKToolTipLabel saldoTransferidoLabel;
        private WK.Windows.Forms.WKGridColumn usuarioGridColumn;
    }
}
