using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Campo de valor: lê e mostra o número no formato da cultura ("1.234,56"), com CasasDecimais
	/// casas (nenhuma com SomenteInteiros), refeito ao sair do campo. Com as Opcoes TipoValor ou
	/// ValorTotal, um botão à esquerda do campo troca o valor entre reais ("R$") e percentual ("%").
	/// </summary>
	public class WKValorTextBox : TextBox
	{
		readonly Label tipoValorButton = new Label { Width = 30, Visible = false, BorderStyle = BorderStyle.Fixed3D, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
		TipoValor tipoValor;
		OpcoesValorTextBox opcoes;

		public WKValorTextBox()
		{
			TextAlign = HorizontalAlignment.Right;
			Valor = 0;
			tipoValorButton.Click += (s, e) => TipoValor = TipoValor == TipoValor.Percentual ? TipoValor.Valor : TipoValor.Percentual;
			AtualizaBotao();
		}

		public event EventHandler TipoValorChanged;

		public TipoValor TipoValor
		{
			get { return tipoValor; }
			set
			{
				if (tipoValor == value) return;
				tipoValor = value;
				AtualizaBotao();
				if (TipoValorChanged != null) TipoValorChanged(this, EventArgs.Empty);
			}
		}

		public OpcoesValorTextBox Opcoes
		{
			get { return opcoes; }
			set
			{
				opcoes = value;
				PosicionaBotao();
			}
		}

		public byte CasasDecimais { get; set; } = 2;

		public int MaximoInteiros { get; set; } = 14;

		public bool SomenteInteiros { get; set; }

		/// <summary>Sem ele, um valor negativo vale zero.</summary>
		public bool PermiteValoresNegativos { get; set; } = true;

		/// <summary>O maior valor aceito (ao sair do campo, um valor acima vira este); 0: sem limite.</summary>
		public decimal ValorMaximo { get; set; }

		public decimal Valor
		{
			get
			{
				decimal valor = SomenteInteiros ? decimal.Truncate(Conversao.ParaDecimal(Text, 0)) : Conversao.ParaDecimal(Text, 0);
				return PermiteValoresNegativos ? valor : Math.Max(valor, 0);
			}
			set { Text = value.ToString("N" + (SomenteInteiros ? 0 : CasasDecimais)); }
		}

		void AtualizaBotao()
		{
			tipoValorButton.Text = tipoValor == TipoValor.Percentual ? "%" : "R$";
		}

		// O botão fica junto do campo, à esquerda, e aparece e se habilita com ele.
		void PosicionaBotao()
		{
			tipoValorButton.Visible = Visible && (opcoes == OpcoesValorTextBox.TipoValor || opcoes == OpcoesValorTextBox.ValorTotal);
			tipoValorButton.Enabled = Enabled;
			tipoValorButton.SetBounds(Left - tipoValorButton.Width - 2, Top, tipoValorButton.Width, Height);
			if (Parent != null && tipoValorButton.Parent != Parent) Parent.Controls.Add(tipoValorButton);
		}

		protected override void OnParentChanged(EventArgs e)
		{
			PosicionaBotao();
			base.OnParentChanged(e);
		}

		protected override void OnLocationChanged(EventArgs e)
		{
			PosicionaBotao();
			base.OnLocationChanged(e);
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			PosicionaBotao();
			base.OnVisibleChanged(e);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			PosicionaBotao();
			base.OnEnabledChanged(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			Valor = ValorMaximo > 0 && Valor > ValorMaximo ? ValorMaximo : Valor;
			base.OnLeave(e);
		}
	}
}
