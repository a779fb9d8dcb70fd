/*
 * Keeps an employer share and an employee share as complementary percentages. Whenever one box is
 * validated, or set through its property, that value is capped at 100 and the other box becomes
 * 100 minus it. Both shares are exposed as decimals, and FormValidator is exposed for callers.
 * That validator checks only that the employer share is an unsigned decimal of at least 0,0001.
 */
using System.ComponentModel;
using System.Drawing;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Windows;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPTerc
{
	/// <summary>
	/// Summary description for ParticipacaoControl.
	/// </summary>
	public class ParticipacaoControl : DataUserControl
	{
		private System.Windows.Forms.Label empresaLabel;
		private System.Windows.Forms.Label label2;
		private WKValorTextBox empresaTextBox;
		private WKValorTextBox empregadoTextBox;
		private System.Windows.Forms.Label perc1Label;
		private System.Windows.Forms.Label perc2Label;

		private Container components = null;
		private FormValidator formValidator;

		public ParticipacaoControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private NumericValidator empresaValidator;

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.empresaLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.empresaTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.empregadoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.perc1Label = new System.Windows.Forms.Label();
            this.perc2Label = new System.Windows.Forms.Label();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.empresaValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.CasasDecimais = 4;
            this.SuspendLayout();
            // 
            // empresaLabel
            // 
            this.empresaLabel.AutoSize = true;
            this.empresaLabel.Location = new System.Drawing.Point(8, 10);
            this.empresaLabel.Name = "empresaLabel";
            this.empresaLabel.Size = new System.Drawing.Size(113, 13);
            this.empresaLabel.TabIndex = 3;
            this.empresaLabel.Text = "Participação Empresa:";
            this.empresaLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Participação Empregado:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // empresaTextBox
            // 
            this.empresaTextBox.CasasDecimais = ((byte)(this.CasasDecimais));
            this.empresaTextBox.Location = new System.Drawing.Point(156, 3);
            this.empresaTextBox.Name = "empresaTextBox";
            this.empresaTextBox.Size = new System.Drawing.Size(75, 20);
            this.empresaTextBox.TabIndex = 0;
            this.empresaTextBox.Valor = 100;
            this.empresaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.empresaTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.empresaTextBox_Validating);
            // 
            // empregadoTextBox
            // 
            this.empregadoTextBox.CasasDecimais = ((byte)(this.CasasDecimais));
            this.empregadoTextBox.Location = new System.Drawing.Point(156, 27);
            this.empregadoTextBox.Name = "empregadoTextBox";
            this.empregadoTextBox.Size = new System.Drawing.Size(75, 20);
            this.empregadoTextBox.TabIndex = 1;
            this.empregadoTextBox.Valor = 0;
            this.empregadoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.empregadoTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.empregadoTextBox_Validating);
            // 
            // perc1Label
            // 
            this.perc1Label.Location = new System.Drawing.Point(236, 0);
            this.perc1Label.Name = "perc1Label";
            this.perc1Label.Size = new System.Drawing.Size(16, 23);
            this.perc1Label.TabIndex = 4;
            this.perc1Label.Text = "%";
            this.perc1Label.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // perc2Label
            // 
            this.perc2Label.Location = new System.Drawing.Point(236, 24);
            this.perc2Label.Name = "perc2Label";
            this.perc2Label.Size = new System.Drawing.Size(16, 23);
            this.perc2Label.TabIndex = 5;
            this.perc2Label.Text = "%";
            this.perc2Label.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.empresaValidator});
            // 
            // empresaValidator
            // 
            this.empresaValidator.ControlToValidate = this.empresaTextBox;
            this.empresaValidator.CustomMessage = false;
            this.empresaValidator.Enabled = true;
            this.empresaValidator.ErrorMessage = "A participação da empresa não pode ser zero";
            this.empresaValidator.MaxValue = null;
            this.empresaValidator.MinValue = "0,0001";
            this.empresaValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.UnsignedDecimal;
            // 
            // ParticipacaoControl
            // 
            this.Controls.Add(this.perc2Label);
            this.Controls.Add(this.perc1Label);
            this.Controls.Add(this.empregadoTextBox);
            this.Controls.Add(this.empresaTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.empresaLabel);
            this.Name = "ParticipacaoControl";
            this.Size = new System.Drawing.Size(255, 51);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Recomputes the employee share from the employer share. For example, an employer share of
		/// 130 is capped to 100, which leaves the employee share at 0. An employer share of 62.5
		/// leaves the employee share at 37.5.
		/// </summary>
		private void InternalEmpresaValidating()
		{
			// Garantia de que as participacoes nao serao maiores que 100
			if (empresaTextBox.Valor > 100)
			{
				empresaTextBox.Valor = 100;
			}
			empregadoTextBox.Valor = 100 - empresaTextBox.Valor;
		}
		
		private void empresaTextBox_Validating(object sender, CancelEventArgs e)
		{
			InternalEmpresaValidating();
		}

		/// <summary>
		/// This is the mirror of InternalEmpresaValidating. An employee share of 30 sets the
		/// employer share to 70.
		/// </summary>
		private void InternalEmpregadoValidating()
		{
			// Garantia de que as participacoes nao serao maiores que 100
			if (empregadoTextBox.Valor > 100)
			{
				empregadoTextBox.Valor = 100;
			}
			empresaTextBox.Valor = 100 - empregadoTextBox.Valor;
		}

		private void empregadoTextBox_Validating(object sender, CancelEventArgs e)
		{
			InternalEmpregadoValidating();
		}

		public decimal Empresa
		{
			get { return empresaTextBox.Valor; }
			// Setting Empresa also overwrites Empregado. When both are set in a row, the one set
			// last decides the pair.
			set 
			{ 
				empresaTextBox.Valor = value;
				InternalEmpresaValidating();
			}
		}

		public decimal Empregado
		{
			get { return empregadoTextBox.Valor; }
			set 
			{ 
				empregadoTextBox.Valor = value;
				InternalEmpregadoValidating();
			}
		}

		/// <summary>
		/// InitializeComponent sets this to 4 and copies it once into both boxes. A later change to
		/// it does not reach the boxes.
		/// </summary>
		public int CasasDecimais { get; set; }

		/// <summary>
		/// Metodo que reseta os campos
		/// </summary>
		public void LimpaCampos()
		{
			// These values are assigned directly, without the recompute. They already add up to
			// 100.
			empregadoTextBox.Valor = 0;
			empresaTextBox.Valor = 100;	// A participacao empresa eh default dos Seguros
		}

		public FormValidator FormValidator
		{
			get { return formValidator; }
		}
	}
}
