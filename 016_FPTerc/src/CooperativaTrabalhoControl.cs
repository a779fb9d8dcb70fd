/*
 * A WinForms user control edits three percentage rates of a CooperativaTrabalho, grouped under
 * "Aposentadoria Especial" for 15, 20 and 25 years. SetValor loads the rates from a
 * PrestadorServico into the value text boxes, and GetValor writes the edited values back to it.
 * LimpaCampos resets the fields to the same defaults that InitializeComponent sets. ControleValido
 * reports the state of the form validator.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPTerc
{
	/// <summary>
	/// Descrição resumida de CooperativaTrabalhoControl.
	/// </summary>
	public class CooperativaTrabalhoControl : DataUserControl, IValorControl

	{
    private System.Windows.Forms.GroupBox aposentadoriaEspecialGroupBox;
    private System.Windows.Forms.Label quinzeAnosLabel;
    private System.Windows.Forms.Label vinteAnosLabel;
    private System.Windows.Forms.Label vinteCincoAnosLabel;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label4;
    private WK.Windows.Forms.WKValorTextBox quinzeAnosWkValorTextBox;
    private WK.Windows.Forms.WKValorTextBox vinteAnosWkValorTextBox;
    private WK.Windows.Forms.WKValorTextBox vinteCincoAnosWkValorTextBox;
    private WK.Windows.Forms.Validators.FormValidator cooperativaTrabalhoFormValidator;
    private System.ComponentModel.Container components = null;

    public CooperativaTrabalhoControl()
    {
      InitializeComponent();		
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Owned components are released only on an explicit Dispose call, not during finalization.
      if ( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    #region IValorControl Members

    /// <summary>
    /// The rates are written into the passed object itself, and the reference is never reassigned.
    /// prestador must be a CooperativaTrabalho, or the `as` cast gives null and the first
    /// assignment throws.
    /// </summary>
    public void GetValor(ref PrestadorServico prestador)
    {
      CooperativaTrabalho cooperativa = prestador as CooperativaTrabalho;
      cooperativa.AliquotaQuinzeAnos = this.quinzeAnosWkValorTextBox.Valor;
      cooperativa.AliquotaVinteAnos = this.vinteAnosWkValorTextBox.Valor;
      cooperativa.AliquotaVinteCincoAnos = this.vinteCincoAnosWkValorTextBox.Valor;
    }

    /// <summary>
    /// This is the inverse of GetValor and has the same precondition on the runtime type of
    /// prestador.
    /// </summary>
    public void SetValor(PrestadorServico prestador)
    {
      CooperativaTrabalho cooperativa = prestador as CooperativaTrabalho;
      this.quinzeAnosWkValorTextBox.Valor = cooperativa.AliquotaQuinzeAnos;
      this.vinteAnosWkValorTextBox.Valor = cooperativa.AliquotaVinteAnos;
      this.vinteCincoAnosWkValorTextBox.Valor = cooperativa.AliquotaVinteCincoAnos;


    }

    /// <summary>
    /// These values match the designer's initial texts "9,00", "7,00" and "5,00", so a cleared
    /// control looks like a new one.
    /// </summary>
    public void LimpaCampos()
    {
      this.quinzeAnosWkValorTextBox.Valor = 9;
      this.vinteAnosWkValorTextBox.Valor = 7;
      this.vinteCincoAnosWkValorTextBox.Valor = 5;

    }

    /// <summary>
    /// The result comes entirely from the FormValidator created in InitializeComponent.
    /// </summary>
    public bool ControleValido()
    {
      return this.cooperativaTrabalhoFormValidator.IsValid;
    }

    #endregion

    #region Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.aposentadoriaEspecialGroupBox = new System.Windows.Forms.GroupBox();
      this.vinteCincoAnosWkValorTextBox = new WK.Windows.Forms.WKValorTextBox();
      this.vinteAnosWkValorTextBox = new WK.Windows.Forms.WKValorTextBox();
      this.quinzeAnosWkValorTextBox = new WK.Windows.Forms.WKValorTextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.vinteCincoAnosLabel = new System.Windows.Forms.Label();
      this.vinteAnosLabel = new System.Windows.Forms.Label();
      this.quinzeAnosLabel = new System.Windows.Forms.Label();
      this.cooperativaTrabalhoFormValidator = new WK.Windows.Forms.Validators.FormValidator();
      this.aposentadoriaEspecialGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // aposentadoriaEspecialGroupBox
      // 
      this.aposentadoriaEspecialGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                                this.vinteCincoAnosWkValorTextBox,
                                                                                                this.vinteAnosWkValorTextBox,
                                                                                                this.quinzeAnosWkValorTextBox,
                                                                                                this.label4,
                                                                                                this.label2,
                                                                                                this.label1,
                                                                                                this.vinteCincoAnosLabel,
                                                                                                this.vinteAnosLabel,
                                                                                                this.quinzeAnosLabel});
      this.aposentadoriaEspecialGroupBox.Location = new System.Drawing.Point(8, 8);
      this.aposentadoriaEspecialGroupBox.Name = "aposentadoriaEspecialGroupBox";
      this.aposentadoriaEspecialGroupBox.Size = new System.Drawing.Size(224, 104);
      this.aposentadoriaEspecialGroupBox.TabIndex = 0;
      this.aposentadoriaEspecialGroupBox.TabStop = false;
      this.aposentadoriaEspecialGroupBox.Text = "Aposentadoria Especial";
      // 
      // vinteCincoAnosWkValorTextBox
      // 
      this.vinteCincoAnosWkValorTextBox.CasasDecimais = ((byte)(2));
      this.vinteCincoAnosWkValorTextBox.Location = new System.Drawing.Point(112, 64);
      this.vinteCincoAnosWkValorTextBox.MaximoInteiros = ((byte)(3));
      this.vinteCincoAnosWkValorTextBox.Name = "vinteCincoAnosWkValorTextBox";
      this.vinteCincoAnosWkValorTextBox.Size = new System.Drawing.Size(75, 20);
      this.vinteCincoAnosWkValorTextBox.TabIndex = 8;
      this.vinteCincoAnosWkValorTextBox.Text = "5,00";
      this.vinteCincoAnosWkValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.vinteCincoAnosWkValorTextBox.TipoValor = WK.TipoValor.Porcentagem;
      // 
      // vinteAnosWkValorTextBox
      // 
      this.vinteAnosWkValorTextBox.CasasDecimais = ((byte)(2));
      this.vinteAnosWkValorTextBox.Location = new System.Drawing.Point(112, 40);
      this.vinteAnosWkValorTextBox.MaximoInteiros = ((byte)(3));
      this.vinteAnosWkValorTextBox.Name = "vinteAnosWkValorTextBox";
      this.vinteAnosWkValorTextBox.Size = new System.Drawing.Size(75, 20);
      this.vinteAnosWkValorTextBox.TabIndex = 7;
      this.vinteAnosWkValorTextBox.Text = "7,00";
      this.vinteAnosWkValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.vinteAnosWkValorTextBox.TipoValor = WK.TipoValor.Porcentagem;
      // 
      // quinzeAnosWkValorTextBox
      // 
      this.quinzeAnosWkValorTextBox.CasasDecimais = ((byte)(2));
      this.quinzeAnosWkValorTextBox.Location = new System.Drawing.Point(112, 16);
      this.quinzeAnosWkValorTextBox.MaximoInteiros = ((byte)(3));
      this.quinzeAnosWkValorTextBox.Name = "quinzeAnosWkValorTextBox";
      this.quinzeAnosWkValorTextBox.Size = new System.Drawing.Size(75, 20);
      this.quinzeAnosWkValorTextBox.TabIndex = 6;
      this.quinzeAnosWkValorTextBox.Text = "9,00";
      this.quinzeAnosWkValorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.quinzeAnosWkValorTextBox.TipoValor = WK.TipoValor.Porcentagem;
      // 
      // label4
      // 
      this.label4.Location = new System.Drawing.Point(192, 72);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(16, 16);
      this.label4.TabIndex = 5;
      this.label4.Text = "%";
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(192, 48);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(16, 16);
      this.label2.TabIndex = 4;
      this.label2.Text = "%";
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(192, 24);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(16, 16);
      this.label1.TabIndex = 3;
      this.label1.Text = "%";
      // 
      // vinteCincoAnosLabel
      // 
      this.vinteCincoAnosLabel.Location = new System.Drawing.Point(8, 72);
      this.vinteCincoAnosLabel.Name = "vinteCincoAnosLabel";
      this.vinteCincoAnosLabel.Size = new System.Drawing.Size(112, 16);
      this.vinteCincoAnosLabel.TabIndex = 2;
      this.vinteCincoAnosLabel.Text = "25 anos Adicional 3:";
      // 
      // vinteAnosLabel
      // 
      this.vinteAnosLabel.Location = new System.Drawing.Point(8, 48);
      this.vinteAnosLabel.Name = "vinteAnosLabel";
      this.vinteAnosLabel.Size = new System.Drawing.Size(112, 16);
      this.vinteAnosLabel.TabIndex = 1;
      this.vinteAnosLabel.Text = "20 anos Adicional 2:";
      // 
      // quinzeAnosLabel
      // 
      this.quinzeAnosLabel.Location = new System.Drawing.Point(8, 24);
      this.quinzeAnosLabel.Name = "quinzeAnosLabel";
      this.quinzeAnosLabel.Size = new System.Drawing.Size(112, 16);
      this.quinzeAnosLabel.TabIndex = 0;
      this.quinzeAnosLabel.Text = "15 anos Adicional 1:";
      // 
      // CooperativaTrabalhoControl
      // 
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                  this.aposentadoriaEspecialGroupBox});
      this.Name = "CooperativaTrabalhoControl";
      this.Size = new System.Drawing.Size(240, 120);
      this.aposentadoriaEspecialGroupBox.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
  }
}
