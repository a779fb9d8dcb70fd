namespace FPResc
{
    partial class FiltroRescisaoUserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.termoResc1621GroupBox = new System.Windows.Forms.GroupBox();
            this.valoresZeradosCheckBox = new System.Windows.Forms.CheckBox();
            this.tipoTratamentoComboBox = new WK.Radar.Folha.Windows.TipoTratamentoVerbaRescisoriaValorZeradoComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.termoResc1621GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // termoResc1621GroupBox
            // 
            this.termoResc1621GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.termoResc1621GroupBox.Controls.Add(this.valoresZeradosCheckBox);
            this.termoResc1621GroupBox.Controls.Add(this.tipoTratamentoComboBox);
            this.termoResc1621GroupBox.Controls.Add(this.label7);
            this.termoResc1621GroupBox.Location = new System.Drawing.Point(11, 12);
            this.termoResc1621GroupBox.Name = "termoResc1621GroupBox";
            this.termoResc1621GroupBox.Size = new System.Drawing.Size(448, 80);
            this.termoResc1621GroupBox.TabIndex = 0;
            this.termoResc1621GroupBox.TabStop = false;
            this.termoResc1621GroupBox.Text = "Termo de Rescisão do Contrato de Trabalho";
            // 
            // valoresZeradosCheckBox
            // 
            this.valoresZeradosCheckBox.AutoSize = true;
            this.valoresZeradosCheckBox.Enabled = false;
            this.valoresZeradosCheckBox.Location = new System.Drawing.Point(9, 50);
            this.valoresZeradosCheckBox.Name = "valoresZeradosCheckBox";
            this.valoresZeradosCheckBox.Size = new System.Drawing.Size(348, 17);
            this.valoresZeradosCheckBox.TabIndex = 2;
            this.valoresZeradosCheckBox.Text = "Valores zerados para verbas rescisórias e deduções sem informação";
            this.valoresZeradosCheckBox.UseVisualStyleBackColor = true;
            // 
            // tipoTratamentoComboBox
            // 
            this.tipoTratamentoComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.tipoTratamentoComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tipoTratamentoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipoTratamentoComboBox.Filtro = new string[0];
            this.tipoTratamentoComboBox.Location = new System.Drawing.Point(250, 19);
            this.tipoTratamentoComboBox.Name = "tipoTratamentoComboBox";
            this.tipoTratamentoComboBox.Size = new System.Drawing.Size(179, 21);
            this.tipoTratamentoComboBox.TabIndex = 1;
            this.tipoTratamentoComboBox.SelectedIndexChanged += new System.EventHandler(this.tipoTratamentoComboBox_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(228, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Verbas rescisórias e deduções sem informação";
            // 
            // FiltroRescisaoUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.termoResc1621GroupBox);
            this.Name = "FiltroRescisaoUserControl";
            this.Size = new System.Drawing.Size(471, 106);
            this.termoResc1621GroupBox.ResumeLayout(false);
            this.termoResc1621GroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox termoResc1621GroupBox;
        private WK.Radar.Folha.Windows.TipoTratamentoVerbaRescisoriaValorZeradoComboBox tipoTratamentoComboBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox valoresZeradosCheckBox;
    }
}
