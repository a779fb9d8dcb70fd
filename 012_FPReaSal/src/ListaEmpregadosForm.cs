/*
 * Modal dialog that lists employees under a message. MostraEmpregados sets the label text and the
 * grid rows, reloads the grid, and then shows the form modally over the given owner until OK
 * closes it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WK.Windows.Forms;
using WK.Radar.Objetos;
using WK.Windows.Filtro.Objetos;
using WK.Radar.Biz;
using WK;
using WK.Radar.Windows;

namespace FPReaSal
{
    /// <summary>
    /// Summary description for ListaEmpregadosForm.
    /// </summary>
	public class ListaEmpregadosForm : BaseForm
	{
        /// <summary>
        /// Declared with new, so it hides any base member with this name. It blocks inside
        /// ShowDialog until the form closes.
        /// </summary>
        new public void MostraEmpregados(IWin32Window owner, string mensagem, FuncionarioSimplificado[] funcionarios)
        {
            descLabel.Text = mensagem;
            funcionarioSimplificadoGrid.DataSource = funcionarios;
            funcionarioSimplificadoGrid.Reload();
            base.ShowDialog(owner);
        }

        public ListaEmpregadosForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Ends the modal ShowDialog call made in MostraEmpregados. Pressing Enter also reaches
            // this handler, because okButton is the AcceptButton.
            Close();
        }

        #region Disposing
        protected override void Dispose(bool disposing)
		{
			if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
		}
		#endregion

        #region Componentes
        private System.ComponentModel.IContainer components;
        private WK.Windows.Forms.WKToolTipLabel descLabel;
        private System.Windows.Forms.Button okButton;
        private WK.Radar.Windows.FuncionarioSimplificadoGrid funcionarioSimplificadoGrid;
		#endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListaEmpregadosForm));
            this.descLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.okButton = new System.Windows.Forms.Button();
            this.funcionarioSimplificadoGrid = new WK.Radar.Windows.FuncionarioSimplificadoGrid();
            ((System.ComponentModel.ISupportInitialize)(this.funcionarioSimplificadoGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // descLabel
            // 
            this.descLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descLabel.LinhaSimples = false;
            this.descLabel.Location = new System.Drawing.Point(12, 9);
            this.descLabel.Name = "descLabel";
            this.descLabel.Size = new System.Drawing.Size(573, 28);
            this.descLabel.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(510, 193);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // funcionarioSimplificadoGrid
            // 
            this.funcionarioSimplificadoGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.funcionarioSimplificadoGrid.ExibirCargoFuncionario = true;
            this.funcionarioSimplificadoGrid.ExibirCentroCustoFuncionario = true;
            this.funcionarioSimplificadoGrid.ExibirDataAdmissaoFuncionario = true;
            this.funcionarioSimplificadoGrid.ExibirDataDemissaoFuncionario = true;
            this.funcionarioSimplificadoGrid.ExibirDepartamentoFuncionario = true;
            this.funcionarioSimplificadoGrid.ExibirEscalaFuncionario = true;
            this.funcionarioSimplificadoGrid.ExibirFilialFuncionario = true;
            this.funcionarioSimplificadoGrid.Location = new System.Drawing.Point(12, 48);
            this.funcionarioSimplificadoGrid.Name = "funcionarioSimplificadoGrid";
            this.funcionarioSimplificadoGrid.Size = new System.Drawing.Size(573, 139);
            this.funcionarioSimplificadoGrid.TabIndex = 3;
            // 
            // ListaEmpregadosForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 228);
            this.Controls.Add(this.funcionarioSimplificadoGrid);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.descLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(605, 254);
            this.Name = "ListaEmpregadosForm";
            this.ShowInTaskbar = false;
            this.Text = "Reajuste Salarial Coletivo";
            ((System.ComponentModel.ISupportInitialize)(this.funcionarioSimplificadoGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
