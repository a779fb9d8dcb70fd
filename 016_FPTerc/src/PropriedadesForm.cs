/*
 * Dialog that edits the third-party access settings (FormasAcesso) through the embedded
 * PropriedadeFormasAcessoControl. On construction the control is loaded from TerceiroBiz, but only
 * when a company is open. OK first checks that the control is valid. It then changes the
 * classification mask and saves the settings, and finally hides the dialog with DialogResult.OK.
 * Mascara and TipoFormaAcesso read the stored settings again from TerceiroBiz each time they are
 * used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WK;

using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Radar.Folha.Biz;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;

namespace FPTerc
{
	/// <summary>
	/// Summary description for PropriedadesForm.
	/// </summary>
	public class PropriedadesForm : RadarDataForm
	{
		private Button okButton;
		private Button cancelarButton;
		private Container components;
		private RequiredFieldValidator mascaraRequiredFieldValidator;
		private WK.Radar.Windows.PropriedadeFormasAcessoControl propriedadesFormasAcesso;

		private void InitializeComponent()
		{
			this.okButton = new System.Windows.Forms.Button();
			this.cancelarButton = new System.Windows.Forms.Button();
			this.mascaraRequiredFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.propriedadesFormasAcesso = new WK.Radar.Windows.PropriedadeFormasAcessoControl();
			this.SuspendLayout();
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(124, 160);
			this.okButton.Name = "okButton";
			this.okButton.TabIndex = 1;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelarButton
			// 
			this.cancelarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelarButton.CausesValidation = false;
			this.cancelarButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelarButton.Location = new System.Drawing.Point(204, 160);
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.TabIndex = 2;
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.Click += new System.EventHandler(this.cancelarButton_Click);
			// 
			// mascaraRequiredFieldValidator
			// 
			this.mascaraRequiredFieldValidator.ControlToValidate = null;
			this.mascaraRequiredFieldValidator.Enabled = true;
			this.mascaraRequiredFieldValidator.ErrorMessage = "É necessário informar uma máscara";
			// 
			// propriedadesFormasAcesso
			// 
			this.propriedadesFormasAcesso.Location = new System.Drawing.Point(8, 8);
			this.propriedadesFormasAcesso.Name = "propriedadesFormasAcesso";
			this.propriedadesFormasAcesso.Size = new System.Drawing.Size(272, 144);
			this.propriedadesFormasAcesso.TabIndex = 0;
			// 
			// PropriedadesForm
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelarButton;
			this.ClientSize = new System.Drawing.Size(288, 189);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																																	this.propriedadesFormasAcesso,
																																	this.okButton,
																																	this.cancelarButton});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "PropriedadesForm";
			this.Text = "Propriedades";
			this.ResumeLayout(false);

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private TerceiroBiz terceiroBiz = new TerceiroBiz();

		public PropriedadesForm()
		{
			InitializeComponent();

			if (terceiroBiz == null)
			{
				terceiroBiz = new TerceiroBiz();
			}

			if (RadarInstance.TemEmpresaAberta)
			{
				propriedadesFormasAcesso.InicializaFormaAcesso(terceiroBiz.LeFormasAcesso());
			}
		}

		private void cancelarButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// If the control is not valid, nothing happens and the dialog stays open.
			if (propriedadesFormasAcesso.EhValido)
			{
				try
				{
					// With no company open, nothing is saved, but the dialog still returns OK.
					if (RadarInstance.TemEmpresaAberta)
					{
						FormasAcesso formasAcesso = propriedadesFormasAcesso.FormasAcesso;
						// The mask is switched before the settings are saved, using the mask from
						// the edited settings.
						terceiroBiz.TrocaMascara(formasAcesso.MascaraClassificacao);
						terceiroBiz.GravaFormasAcesso(ref formasAcesso);
					}
				}
				catch (WKBizException exc)
				{
					// On a business error the message is shown, and the return keeps the dialog
					// open without setting DialogResult.
					MessageBox(exc.Message);
					return;
				}
				DialogResult = DialogResult.OK;
				Visible = false;
			}
		}

		public string Mascara
		{
			get
			{
				return ClassificacaoHelper.FormataMascara(terceiroBiz.LeFormasAcesso().MascaraClassificacao);
			}
		}

		public TipoFormaAcesso TipoFormaAcesso
		{
			get
			{
				FormasAcesso formasAcesso = terceiroBiz.LeFormasAcesso();
				// The flags are checked in order: classification first, then own code. If neither
				// is set, the result falls back to PIS_CPF.
				if (formasAcesso.UtilizaClassificacao)
					return TipoFormaAcesso.Classificacao;
				else if (formasAcesso.UtilizaCodigoProprio)
					return TipoFormaAcesso.CodigoProprio;
				else
					return TipoFormaAcesso.PIS_CPF;
			}
		}
	}
}
