using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Value field: reads and shows the number in the culture's format ("1.234,56") with
	/// CasasDecimais places (none with SomenteInteiros), reformatted when the field is left. With the
	/// Opcoes TipoValor or ValorTotal, a button left of the field switches the value between reais
	/// ("R$") and percentage ("%").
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

		/// <summary>Without it, a negative value counts as zero.</summary>
		public bool PermiteValoresNegativos { get; set; } = true;

		/// <summary>
		/// The largest value accepted (a value above it becomes it when the field is left); 0: no
		/// limit.
		/// </summary>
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

		// The button sits left of the field and is shown and enabled with it.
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
