/*
 * Edits a PlanoSaude benefit: the coverage text, the plan value, the ANS registration, the
 * employee and company participation split in a nested ParticipacaoControl, and a set of payroll
 * events picked in an EventoTextBox. SetValor loads an object into the controls and resolves its
 * stored event ids through the text box's EventoBiz. GetValor writes the controls back and turns
 * the selected events into ids. ControleValido relies only on formValidator, which requires a
 * coverage text and a plan value of at least 0.01.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPTerc
{
	/// <summary>
	/// Descrição resumida para PlanoSaudeControl.
	/// </summary>
	public class PlanoSaudeControl : WK.Windows.Forms.DataUserControl, IValorBeneficioControl
	{

		private ParticipacaoControl participacaoControl;
		private System.Windows.Forms.Label valorPlanoLabel;
		private WK.Windows.Forms.WKValorTextBox valorPlanoTextBox;
		private System.Windows.Forms.Label coberturaLabel;
		private WK.Windows.Forms.WKTextBox coberturaTextBox;
		private WK.Windows.Forms.Validators.FormValidator formValidator;
		private WK.Windows.Forms.Validators.RequiredFieldValidator coberturaFieldValidator;
		private WK.Windows.Forms.Validators.NumericValidator valorValidator;
		private WK.Windows.Forms.WKTextBox registroANSTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private WK.Radar.Windows.EventoTextBox eventosTextBox;
		private WK.Windows.Forms.WKToolTipLabel eventosLabel;
		/// <summary>
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public PlanoSaudeControl( WK.Radar.Folha.Objetos.PlanoSaude plano )
		{
			// Necessário para suporte do Designer do Windows Forms
			
			InitializeComponent();

			// Multiple selection is switched on only when WK.DesignModeHelper.Nao is true, and
			// this happens before SetValor assigns a list of events to ObjetosSelecionados.
			if( WK.DesignModeHelper.Nao )
				this.eventosTextBox.AtivaSelecaoMultipla();
			
			SetValor( plano );
		}

		public PlanoSaudeControl()
			: this( new PlanoSaude() )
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
			// The prestador must be a PlanoSaude. For any other type the as cast gives null and
			// the first assignment throws. The object is filled in place, and the ref reference is
			// not replaced.
			WK.Radar.Folha.Objetos.PlanoSaude planoSaude = prestador as WK.Radar.Folha.Objetos.PlanoSaude;
			planoSaude.Cobertura = this.coberturaTextBox.Text;
			planoSaude.ValorPlano = this.valorPlanoTextBox.Valor;
			planoSaude.ValorEmpregado = participacaoControl.Empregado;
			planoSaude.ValorEmpresa = participacaoControl.Empresa;
			planoSaude.RegistroANS = registroANSTextBox.Text;

			// A single EventoSelecionado takes precedence. Only when it is null are the entries of
			// ObjetosSelecionados added, and the foreach casts each one to EventoSistema.
			if( eventosTextBox.EventoSelecionado != null )
				planoSaude.AdicionaEvento( ( eventosTextBox.EventoSelecionado ).Id );
			else if( this.eventosTextBox.ObjetosSelecionados != null && this.eventosTextBox.ObjetosSelecionados.Count > 0 )
				foreach( EventoSistema ev in this.eventosTextBox.ObjetosSelecionados )
					planoSaude.AdicionaEvento( ev.Id );
		
		}

		public void SetValor( WK.Radar.Folha.Objetos.PrestadorComBeneficio prestador )
		{
			WK.Radar.Folha.Objetos.PlanoSaude planoSaude = prestador as WK.Radar.Folha.Objetos.PlanoSaude;
			this.coberturaTextBox.Text = planoSaude.Cobertura;
			this.valorPlanoTextBox.Valor = planoSaude.ValorPlano;
			this.registroANSTextBox.Text = planoSaude.RegistroANS;
			participacaoControl.Empresa = planoSaude.ValorEmpresa;
			participacaoControl.Empregado = planoSaude.ValorEmpregado;

			ArrayList eventos = new ArrayList();
			EventoSistema ev; ;
			// Ids that EventoBiz.Le cannot resolve return null and are skipped, so the text box
			// shows only the events that were found. An object with no ids leaves an empty list
			// instead of null.
			foreach( ushort id in planoSaude.GetIdsEventos() )
			{
				ev = eventosTextBox.EventoBiz.Le( id );
				if( ev != null )
					eventos.Add( ev );
			}

			this.eventosTextBox.ObjetosSelecionados = eventos;
		}

		public void LimpaCampos()
		{
			this.coberturaTextBox.Text = string.Empty;
			this.valorPlanoTextBox.Valor = 0;
			this.registroANSTextBox.Text = string.Empty;
			this.eventosTextBox.ObjetosSelecionados = null;
			participacaoControl.LimpaCampos();
		}
		#endregion

		#region IValorBeneficioControl Members


		public bool ControleValido()
		{
			// Only the coverage and plan value rules are reported here; the participation values
			// and the events are not checked.
			return formValidator.IsValid;
		}

		#endregion

		#region Código gerado pelo Designer de componentes
		/// <summary> 
		/// Método necessário para suporte do Designer - não modifique 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.valorPlanoLabel = new System.Windows.Forms.Label();
			this.valorPlanoTextBox = new WK.Windows.Forms.WKValorTextBox();
			this.coberturaLabel = new System.Windows.Forms.Label();
			this.coberturaTextBox = new WK.Windows.Forms.WKTextBox();
			this.formValidator = new WK.Windows.Forms.Validators.FormValidator();
			this.coberturaFieldValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
			this.valorValidator = new WK.Windows.Forms.Validators.NumericValidator();
			this.registroANSTextBox = new WK.Windows.Forms.WKTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.eventosTextBox = new WK.Radar.Windows.EventoTextBox();
			this.eventosLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
			this.participacaoControl = new ParticipacaoControl();
			this.SuspendLayout();
			// 
			// valorPlanoLabel
			// 
			this.valorPlanoLabel.AutoSize = true;
			this.valorPlanoLabel.Location = new System.Drawing.Point(8, 42);
			this.valorPlanoLabel.Name = "valorPlanoLabel";
			this.valorPlanoLabel.Size = new System.Drawing.Size(64, 13);
			this.valorPlanoLabel.TabIndex = 2;
			this.valorPlanoLabel.Text = "Valor Plano:";
			this.valorPlanoLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// valorPlanoTextBox
			// 
			this.valorPlanoTextBox.CasasDecimais = ( (byte)( 2 ) );
			this.valorPlanoTextBox.Location = new System.Drawing.Point(156, 35);
			this.valorPlanoTextBox.MaximoInteiros = ( (byte)( 14 ) );
			this.valorPlanoTextBox.Name = "valorPlanoTextBox";
			this.valorPlanoTextBox.Size = new System.Drawing.Size(75, 20);
			this.valorPlanoTextBox.TabIndex = 3;
			this.valorPlanoTextBox.Text = "0,00";
			this.valorPlanoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// coberturaLabel
			// 
			this.coberturaLabel.AutoSize = true;
			this.coberturaLabel.Location = new System.Drawing.Point(8, 18);
			this.coberturaLabel.Name = "coberturaLabel";
			this.coberturaLabel.Size = new System.Drawing.Size(86, 13);
			this.coberturaLabel.TabIndex = 0;
			this.coberturaLabel.Text = "Cobertura Plano:";
			this.coberturaLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// coberturaTextBox
			// 
			this.coberturaTextBox.Location = new System.Drawing.Point(156, 11);
			this.coberturaTextBox.Name = "coberturaTextBox";
			this.coberturaTextBox.Size = new System.Drawing.Size(75, 20);
			this.coberturaTextBox.TabIndex = 1;
			this.coberturaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// formValidator
			// 
			this.formValidator.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {
            this.coberturaFieldValidator,
            this.valorValidator});
			// 
			// coberturaFieldValidator
			// 
			this.coberturaFieldValidator.ControlToValidate = this.coberturaTextBox;
			this.coberturaFieldValidator.CustomMessage = false;
			this.coberturaFieldValidator.Enabled = true;
			this.coberturaFieldValidator.ErrorMessage = "É necessário informar a cobertura do plano";
			// 
			// valorValidator
			// 
			this.valorValidator.ControlToValidate = this.valorPlanoTextBox;
			this.valorValidator.CustomMessage = false;
			this.valorValidator.Enabled = true;
			this.valorValidator.ErrorMessage = "É necessário informar o valor do plano";
			this.valorValidator.MaxValue = null;
			this.valorValidator.MinValue = "0.01";
			this.valorValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Currency;
			// 
			// registroANSTextBox
			// 
			this.registroANSTextBox.Location = new System.Drawing.Point(156, 108);
			this.registroANSTextBox.MaxLength = 10;
			this.registroANSTextBox.Name = "registroANSTextBox";
			this.registroANSTextBox.Size = new System.Drawing.Size(75, 20);
			this.registroANSTextBox.TabIndex = 6;
			this.registroANSTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 115);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(74, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Registro ANS:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 139);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(52, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Rubricas:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// eventosTextBox
			// 
			this.eventosTextBox.DescricaoLabel = this.eventosLabel;
			this.eventosTextBox.GeneroMasculino = true;
			this.eventosTextBox.Location = new System.Drawing.Point(156, 132);
			this.eventosTextBox.Name = "eventosTextBox";
			this.eventosTextBox.Size = new System.Drawing.Size(75, 20);
			this.eventosTextBox.TabIndex = 8;
			this.eventosTextBox.TiposEvento = new WK.Radar.Objetos.TipoEvento[0];
			// 
			// eventosLabel
			// 
			this.eventosLabel.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right) ) );
			this.eventosLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.eventosLabel.Location = new System.Drawing.Point(250, 139);
			this.eventosLabel.Name = "eventosLabel";
			this.eventosLabel.Size = new System.Drawing.Size(101, 23);
			this.eventosLabel.TabIndex = 9;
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
			this.participacaoControl.Location = new System.Drawing.Point(0, 56);
			this.participacaoControl.Name = "participacaoControl";
			this.participacaoControl.Size = new System.Drawing.Size(255, 51);
			this.participacaoControl.TabIndex = 4;
			// 
			// PlanoSaudeControl
			// 
			this.Controls.Add(this.eventosLabel);
			this.Controls.Add(this.eventosTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.registroANSTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.valorPlanoTextBox);
			this.Controls.Add(this.valorPlanoLabel);
			this.Controls.Add(this.coberturaTextBox);
			this.Controls.Add(this.coberturaLabel);
			this.Controls.Add(this.participacaoControl);
			this.Name = "PlanoSaudeControl";
			this.Size = new System.Drawing.Size(368, 168);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
