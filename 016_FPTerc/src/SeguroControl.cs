/*
 * Edits an insurance benefit: policy number, insured value, and the employer and employee shares
 * through ParticipacaoControl. SetValor copies a Seguro into the fields. GetValor writes the
 * fields back into the object it is given. ControleValido checks that the policy number is at
 * least 1 and the value is at least 0.01. Both SetValor and GetValor need the benefit passed in to
 * be a Seguro.
 */
using System.ComponentModel;
using System.Drawing;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Windows;
using WK.Radar.Folha.Windows;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPTerc
{
	/// <summary>
	/// Summary description for SeguroControl.
	/// </summary>
	public class SeguroControl : DataUserControl, IValorBeneficioControl
	{
		private ParticipacaoControl participacaoControl;
		private System.Windows.Forms.Label valorLabel;
		private WKValorTextBox valorTextBox;
		private System.Windows.Forms.Label numeroLabel;
		private WKTextBox numeroApoliceTextBox;
		private FormValidator formValidator;
		private NumericValidator valorValidator;
		private NumericValidator apoliceValidator;
		private System.ComponentModel.Container components;

		#region Construtores

		public SeguroControl(Seguro seguro)
		{
			InitializeComponent();
			SetValor(seguro);
		}

		/// <summary>
		/// Starts the fields from a fresh Seguro's values.
		/// </summary>
		public SeguroControl()
			: this(new Seguro())
		{
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region IValorBeneficioControl Members

		public void GetValor(ref PrestadorComBeneficio prestador)
		{
			// A benefit that is not a Seguro makes this null, and the next line then throws a
			// NullReferenceException.
			Seguro seguro = prestador as Seguro;
			seguro.NumeroApolice = Conversao.ParaUint(numeroApoliceTextBox.Text);
			seguro.ValorSeguro = valorTextBox.Valor;
			seguro.ValorEmpresa = participacaoControl.Empresa;
			seguro.ValorEmpregado = participacaoControl.Empregado;
		}

		public void SetValor(PrestadorComBeneficio prestador)
		{
			Seguro seguro = prestador as Seguro;
			numeroApoliceTextBox.Text = seguro.NumeroApolice.ToString();
			valorTextBox.Valor = seguro.ValorSeguro;
			participacaoControl.Empresa = seguro.ValorEmpresa;
			// Empregado is set last, so its recompute decides Empresa. Stored values of 70 and 30
			// stay 70 and 30. Stored values of 80 and 30 become 70 and 30.
			participacaoControl.Empregado = seguro.ValorEmpregado;
		}

		public void LimpaCampos()
		{
			// The policy box is left empty, so apoliceValidator fails until a number of at least 1
			// is typed.
			numeroApoliceTextBox.Text = string.Empty;
			valorTextBox.Valor = 0;
			participacaoControl.LimpaCampos();
		}

		#endregion

		#region IValorBeneficioControl Members

		public bool ControleValido()
		{
			// Only the policy and value validators are checked here. The participation control's
			// own FormValidator is not consulted.
			return formValidator.IsValid;            
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.valorLabel = new System.Windows.Forms.Label();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.numeroLabel = new System.Windows.Forms.Label();
            this.numeroApoliceTextBox = new WK.Windows.Forms.WKTextBox();
            this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
            this.apoliceValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.valorValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.participacaoControl = new FPTerc.ParticipacaoControl();
            this.SuspendLayout();
            // 
            // valorLabel
            // 
            this.valorLabel.AutoSize = true;
            this.valorLabel.Location = new System.Drawing.Point(8, 42);
            this.valorLabel.Name = "valorLabel";
            this.valorLabel.Size = new System.Drawing.Size(71, 13);
            this.valorLabel.TabIndex = 1;
            this.valorLabel.Text = "Valor Seguro:";
            this.valorLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // valorTextBox
            // 
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.valorTextBox.Location = new System.Drawing.Point(156, 35);
            this.valorTextBox.MaximoInteiros = 14;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Size = new System.Drawing.Size(75, 20);
            this.valorTextBox.TabIndex = 1;
            this.valorTextBox.Text = "0,00";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numeroLabel
            // 
            this.numeroLabel.AutoSize = true;
            this.numeroLabel.Location = new System.Drawing.Point(8, 18);
            this.numeroLabel.Name = "numeroLabel";
            this.numeroLabel.Size = new System.Drawing.Size(85, 13);
            this.numeroLabel.TabIndex = 1;
            this.numeroLabel.Text = "Número Apólice:";
            this.numeroLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // numeroApoliceTextBox
            // 
            this.numeroApoliceTextBox.Location = new System.Drawing.Point(156, 11);
            this.numeroApoliceTextBox.MaxLength = 9;
            this.numeroApoliceTextBox.Name = "numeroApoliceTextBox";
            this.numeroApoliceTextBox.Numerico = true;
            this.numeroApoliceTextBox.Size = new System.Drawing.Size(75, 20);
            this.numeroApoliceTextBox.TabIndex = 0;
            this.numeroApoliceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // formValidator
            // 
            this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.apoliceValidator,
            this.valorValidator});
            // 
            // apoliceValidator
            // 
            this.apoliceValidator.ControlToValidate = this.numeroApoliceTextBox;
            this.apoliceValidator.CustomMessage = false;
            this.apoliceValidator.Enabled = true;
            this.apoliceValidator.ErrorMessage = "É necessário informar o número da apólice";
            this.apoliceValidator.MaxValue = null;
            this.apoliceValidator.MinValue = "1";
            this.apoliceValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.UnsignedInt;
            // 
            // valorValidator
            // 
            this.valorValidator.ControlToValidate = this.valorTextBox;
            this.valorValidator.CustomMessage = false;
            this.valorValidator.Enabled = true;
            this.valorValidator.ErrorMessage = "É necessário informar o valor do seguro";
            this.valorValidator.MaxValue = null;
            this.valorValidator.MinValue = "0.01";
            this.valorValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.UnsignedDecimal;
            // 
            // participacaoControl
            // 
            this.participacaoControl.CasasDecimais = 4;
            this.participacaoControl.Empregado = 0;
            this.participacaoControl.Empresa = 100;
            this.participacaoControl.Location = new System.Drawing.Point(0, 56);
            this.participacaoControl.Name = "participacaoControl";
            this.participacaoControl.Size = new System.Drawing.Size(255, 51);
            this.participacaoControl.TabIndex = 2;
            // 
            // SeguroControl
            // 
            this.Controls.Add(this.valorTextBox);
            this.Controls.Add(this.valorLabel);
            this.Controls.Add(this.numeroApoliceTextBox);
            this.Controls.Add(this.numeroLabel);
            this.Controls.Add(this.participacaoControl);
            this.Name = "SeguroControl";
            this.Size = new System.Drawing.Size(260, 114);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
