/*
 * Edits the food and meal allowance values of an Alimentacao benefit, along with the employee and
 * company participation split held by a nested ParticipacaoControl. SetValor copies an object's
 * values into the fields, GetValor writes the fields back into the object, and LimpaCampos sets
 * them to zero. ControleValido checks a percentage limit read through TerceiroBiz, then returns
 * the result of a form validator whose custom handler requires at least one of the two values to
 * be positive.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Biz;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace FPTerc
{
	/// <summary>
	/// Descrição resumida para AlimentacaoControl.
	/// </summary>
	public class AlimentacaoControl : WK.Windows.Forms.DataUserControl, IValorBeneficioControl
	{

		private ParticipacaoControl participacaoControl;
		private System.Windows.Forms.Label valorAlimentacaoLabel;
		private System.Windows.Forms.Label valorRefeicaoLabel;
		private WK.Windows.Forms.WKValorTextBox valorAlimentacaoTextBox;
		private WK.Windows.Forms.WKValorTextBox valorRefeicaoTextBox;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.CustomValidator valorValidator;
		/// <summary>
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run before SetValor, because the text boxes and
		/// participacaoControl that SetValor writes to are created there. The values from
		/// alimentacao then replace the designer defaults of 100 for Empregado and 0 for Empresa.
		/// </summary>
		public AlimentacaoControl( WK.Radar.Folha.Objetos.Alimentacao alimentacao )
		{
			// Necessário para suporte do Designer do Windows Forms
			InitializeComponent();

			SetValor( alimentacao );
		}

		public AlimentacaoControl()
			: this( new WK.Radar.Folha.Objetos.Alimentacao() )
		{
		}

		/// <summary>
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region IValorBeneficioControl Members

		public void GetValor( ref WK.Radar.Folha.Objetos.PrestadorComBeneficio prestador )
		{
			// The prestador must really be an Alimentacao. For any other type the as cast yields
			// null, and the next assignment throws a NullReferenceException. The object is filled
			// in place, and the reference passed by ref is never replaced.
			WK.Radar.Folha.Objetos.Alimentacao alimentacao = prestador as WK.Radar.Folha.Objetos.Alimentacao;
			alimentacao.ValorAlimentacao = this.valorAlimentacaoTextBox.Valor;
			alimentacao.ValorRefeicao = this.valorRefeicaoTextBox.Valor;
			alimentacao.ValorEmpregado = participacaoControl.Empregado;
			alimentacao.ValorEmpresa = participacaoControl.Empresa;
		}

		public void SetValor( WK.Radar.Folha.Objetos.PrestadorComBeneficio prestador )
		{
			WK.Radar.Folha.Objetos.Alimentacao alimentacao = prestador as WK.Radar.Folha.Objetos.Alimentacao;
			this.valorAlimentacaoTextBox.Valor = alimentacao.ValorAlimentacao;
			this.valorRefeicaoTextBox.Valor = alimentacao.ValorRefeicao;
			participacaoControl.Empresa = alimentacao.ValorEmpresa;
			participacaoControl.Empregado = alimentacao.ValorEmpregado;
		}

		public void LimpaCampos()
		{
			this.valorAlimentacaoTextBox.Valor = 0;
			this.valorRefeicaoTextBox.Valor = 0;
			participacaoControl.LimpaCampos();
		}
		#endregion
		#region Component Designer generated code

		/// <summary>
		/// Método necessário para suporte do Designer - não modifique 
		/// o conteúdo deste método com o editor de códigos.
		/// </summary>
		private void InitializeComponent()
		{
			this.participacaoControl = new ParticipacaoControl();
			this.valorAlimentacaoLabel = new System.Windows.Forms.Label();
			this.valorRefeicaoLabel = new System.Windows.Forms.Label();
			this.valorAlimentacaoTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.valorRefeicaoTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.valorValidator = new WK.Windows.Forms.Validators.CustomValidator();
			this.SuspendLayout();
			// 
			// participacaoControl
			// 
			this.participacaoControl.CasasDecimais = 0;
			this.participacaoControl.Empregado = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.participacaoControl.Empresa = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.participacaoControl.Location = new System.Drawing.Point( 0, 56 );
			this.participacaoControl.Name = "participacaoControl";
			this.participacaoControl.Size = new System.Drawing.Size( 255, 51 );
			this.participacaoControl.TabIndex = 2;
			// 
			// valorAlimentacaoLabel
			// 
			this.valorAlimentacaoLabel.AutoSize = true;
			this.valorAlimentacaoLabel.Location = new System.Drawing.Point( 8, 18 );
			this.valorAlimentacaoLabel.Name = "valorAlimentacaoLabel";
			this.valorAlimentacaoLabel.Size = new System.Drawing.Size( 95, 13 );
			this.valorAlimentacaoLabel.TabIndex = 3;
			this.valorAlimentacaoLabel.Text = "Valor Alimentação:";
			this.valorAlimentacaoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// valorRefeicaoLabel
			// 
			this.valorRefeicaoLabel.AutoSize = true;
			this.valorRefeicaoLabel.Location = new System.Drawing.Point( 8, 42 );
			this.valorRefeicaoLabel.Name = "valorRefeicaoLabel";
			this.valorRefeicaoLabel.Size = new System.Drawing.Size( 80, 13 );
			this.valorRefeicaoLabel.TabIndex = 4;
			this.valorRefeicaoLabel.Text = "Valor Refeição:";
			this.valorRefeicaoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// valorAlimentacaoTextBox
			// 
			this.valorAlimentacaoTextBox.CasasDecimais = ( (byte)( 2 ) );
			this.valorAlimentacaoTextBox.Location = new System.Drawing.Point( 156, 11 );
			this.valorAlimentacaoTextBox.MaximoInteiros = ( (byte)( 14 ) );
			this.valorAlimentacaoTextBox.Name = "valorAlimentacaoTextBox";
			this.valorAlimentacaoTextBox.Size = new System.Drawing.Size( 75, 20 );
			this.valorAlimentacaoTextBox.TabIndex = 0;
			this.valorAlimentacaoTextBox.Text = "0,00";
			this.valorAlimentacaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// valorRefeicaoTextBox
			// 
			this.valorRefeicaoTextBox.CasasDecimais = ( (byte)( 2 ) );
			this.valorRefeicaoTextBox.Location = new System.Drawing.Point( 156, 35 );
			this.valorRefeicaoTextBox.MaximoInteiros = ( (byte)( 14 ) );
			this.valorRefeicaoTextBox.Name = "valorRefeicaoTextBox";
			this.valorRefeicaoTextBox.Size = new System.Drawing.Size( 75, 20 );
			this.valorRefeicaoTextBox.TabIndex = 1;
			this.valorRefeicaoTextBox.Text = "0,00";
			this.valorRefeicaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange( new WK.Windows.Forms.Validators.BaseValidator[] {
            this.valorValidator} );
			// 
			// valorValidator
			// 
			this.valorValidator.ControlToValidate = this.valorAlimentacaoTextBox;
			this.valorValidator.CustomMessage = false;
			this.valorValidator.Enabled = true;
			this.valorValidator.ErrorMessage = "É necessário informar pelo menos um valor alimentação ou um valor refeição";
			this.valorValidator.CustomValidation+=new WK.Windows.Forms.Validators.CustomValidationEventHandler(valorValidator_CustomValidation);
			// 
			// AlimentacaoControl
			// 
			this.Controls.Add( valorRefeicaoTextBox );
			this.Controls.Add( valorAlimentacaoTextBox );
			this.Controls.Add( valorRefeicaoLabel );
			this.Controls.Add( valorAlimentacaoLabel );
			this.Controls.Add( participacaoControl );
			this.Name = "AlimentacaoControl";
			this.Size = new System.Drawing.Size( 260, 114 );
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private void valorValidator_CustomValidation( object sender, WK.Windows.Forms.Validators.CustomValidationEventArgs e )
		{
			// The check passes when either box is above zero. For example, alimentação 0 with
			// refeição 15,50 passes, while both at 0 fails. The validator is bound only to
			// valorAlimentacaoTextBox, but this handler reads both boxes.
			e.IsValid = ( this.valorAlimentacaoTextBox.Valor > 0 || this.valorRefeicaoTextBox.Valor > 0 );
		}

		#region IValorBeneficioControl Members


		public bool ControleValido()
		{
			WK.Radar.Folha.Biz.TerceiroBiz biz = new TerceiroBiz();
			WK.Radar.Objetos.PropriedadesGoverno config = biz.LePropriedadesGoverno();
			// Going over the government percentage only shows a message box; the value returned
			// below comes from formValidator alone.
			if( participacaoControl.Empregado > config.PercentualAuxilioAlimentacao )
				this.DataForm.MessageBox( string.Format( "O valor limite do percentual de Participação Empregado é {0}%", config.PercentualAuxilioAlimentacao ) );
            
			return formValidator.IsValid;
		}

		#endregion
	}
}
