namespace FPResc
{
    partial class InformacoesAdicionaisForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InformacoesAdicionaisForm));
            this.chaveLabel = new System.Windows.Forms.Label();
            this.trctLabel = new System.Windows.Forms.Label();
            this.codigoSegurancaLabel = new System.Windows.Forms.Label();
            this.chaveIdentificacaoTextBox = new WK.Windows.Forms.WKTextBox();
            this.numeroTRCTTextBox = new WK.Windows.Forms.WKTextBox();
            this.codigoSegurancaTextBox = new WK.Windows.Forms.WKTextBox();
            this.cancelarButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.label = new System.Windows.Forms.Label();
            this.registroObitoWkTextBox = new WK.Windows.Forms.WKTextBox();
            this.SuspendLayout();
            // 
            // chaveLabel
            // 
            this.chaveLabel.AutoSize = true;
            this.chaveLabel.Location = new System.Drawing.Point(8, 19);
            this.chaveLabel.Name = "chaveLabel";
            this.chaveLabel.Size = new System.Drawing.Size(120, 13);
            this.chaveLabel.TabIndex = 0;
            this.chaveLabel.Text = "Chave de Identificação:";
            // 
            // trctLabel
            // 
            this.trctLabel.AutoSize = true;
            this.trctLabel.Location = new System.Drawing.Point(8, 45);
            this.trctLabel.Name = "trctLabel";
            this.trctLabel.Size = new System.Drawing.Size(52, 13);
            this.trctLabel.TabIndex = 2;
            this.trctLabel.Text = "TRCT nº:";
            // 
            // codigoSegurancaLabel
            // 
            this.codigoSegurancaLabel.AutoSize = true;
            this.codigoSegurancaLabel.Location = new System.Drawing.Point(8, 71);
            this.codigoSegurancaLabel.Name = "codigoSegurancaLabel";
            this.codigoSegurancaLabel.Size = new System.Drawing.Size(126, 13);
            this.codigoSegurancaLabel.TabIndex = 4;
            this.codigoSegurancaLabel.Text = "Código de Seguranca nº:";
            // 
            // chaveIdentificacaoTextBox
            // 
            this.chaveIdentificacaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chaveIdentificacaoTextBox.Location = new System.Drawing.Point(167, 12);
            this.chaveIdentificacaoTextBox.MaxLength = 40;
            this.chaveIdentificacaoTextBox.Name = "chaveIdentificacaoTextBox";
            this.chaveIdentificacaoTextBox.Size = new System.Drawing.Size(234, 20);
            this.chaveIdentificacaoTextBox.TabIndex = 1;
            // 
            // numeroTRCTTextBox
            // 
            this.numeroTRCTTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numeroTRCTTextBox.Location = new System.Drawing.Point(167, 38);
            this.numeroTRCTTextBox.MaxLength = 40;
            this.numeroTRCTTextBox.Name = "numeroTRCTTextBox";
            this.numeroTRCTTextBox.Size = new System.Drawing.Size(234, 20);
            this.numeroTRCTTextBox.TabIndex = 3;
            // 
            // codigoSegurancaTextBox
            // 
            this.codigoSegurancaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.codigoSegurancaTextBox.Location = new System.Drawing.Point(167, 64);
            this.codigoSegurancaTextBox.MaxLength = 40;
            this.codigoSegurancaTextBox.Name = "codigoSegurancaTextBox";
            this.codigoSegurancaTextBox.Size = new System.Drawing.Size(234, 20);
            this.codigoSegurancaTextBox.TabIndex = 5;
            // 
            // cancelarButton
            // 
            this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelarButton.CausesValidation = false;
            this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelarButton.Location = new System.Drawing.Point(326, 118);
            this.cancelarButton.Name = "cancelarButton";
            this.cancelarButton.Size = new System.Drawing.Size(75, 23);
            this.cancelarButton.TabIndex = 11;
            this.cancelarButton.Text = "&Cancelar";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(245, 118);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 10;
            this.okButton.Text = "&OK";
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(8, 97);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(92, 13);
            this.label.TabIndex = 6;
            this.label.Text = "Registro de Óbito:";
            // 
            // registroObitoWkTextBox
            // 
            this.registroObitoWkTextBox.Location = new System.Drawing.Point(167, 90);
            this.registroObitoWkTextBox.MaxLength = 60;
            this.registroObitoWkTextBox.Name = "registroObitoWkTextBox";
            this.registroObitoWkTextBox.Size = new System.Drawing.Size(234, 20);
            this.registroObitoWkTextBox.TabIndex = 7;
            this.registroObitoWkTextBox.EnabledChanged += new System.EventHandler(this.registroObitoWkTextBox_EnabledChanged);
            // 
            // InformacoesAdicionaisForm
            // 
            this.ClientSize = new System.Drawing.Size(405, 145);
            this.Controls.Add(this.registroObitoWkTextBox);
            this.Controls.Add(this.label);
            this.Controls.Add(this.cancelarButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.codigoSegurancaTextBox);
            this.Controls.Add(this.numeroTRCTTextBox);
            this.Controls.Add(this.chaveIdentificacaoTextBox);
            this.Controls.Add(this.codigoSegurancaLabel);
            this.Controls.Add(this.trctLabel);
            this.Controls.Add(this.chaveLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InformacoesAdicionaisForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informações Adicionais";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label chaveLabel;
        private System.Windows.Forms.Label trctLabel;
        private System.Windows.Forms.Label codigoSegurancaLabel;
        private WK.Windows.Forms.WKTextBox chaveIdentificacaoTextBox;
        private WK.Windows.Forms.WKTextBox numeroTRCTTextBox;
        private WK.Windows.Forms.WKTextBox codigoSegurancaTextBox;
        private System.Windows.Forms.Button cancelarButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label label;
        private WK.Windows.Forms.WKTextBox registroObitoWkTextBox;
    }
}
