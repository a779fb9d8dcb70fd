using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Campo de valor: lê e mostra o número no formato da cultura ("1.234,56"), com CasasDecimais
	/// casas (nenhuma com SomenteInteiros), refeito ao sair do campo. Com as Opcoes TipoValor ou
	/// ValorTotal, um botão no campo troca o valor entre reais ("R$") e percentual ("%").
	/// </summary>
	public class WKValorTextBox : TextBox
	{
		readonly Button tipoValorButton = new Button { Dock = DockStyle.Right, Width = 28, Visible = false, TabStop = false, Cursor = Cursors.Default };
		TipoValor tipoValor;
		OpcoesValorTextBox opcoes;

		public WKValorTextBox()
		{
			TextAlign = HorizontalAlignment.Right;
			Valor = 0;
			tipoValorButton.Click += (s, e) => TipoValor = TipoValor == TipoValor.Percentual ? TipoValor.Valor : TipoValor.Percentual;
			Controls.Add(tipoValorButton);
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
				tipoValorButton.Visible = opcoes == OpcoesValorTextBox.TipoValor || opcoes == OpcoesValorTextBox.ValorTotal;
			}
		}

		public byte CasasDecimais { get; set; } = 2;

		public int MaximoInteiros { get; set; } = 14;

		public bool SomenteInteiros { get; set; }

		public decimal Valor
		{
			get { return SomenteInteiros ? decimal.Truncate(Conversao.ParaDecimal(Text, 0)) : Conversao.ParaDecimal(Text, 0); }
			set { Text = value.ToString("N" + (SomenteInteiros ? 0 : CasasDecimais)); }
		}

		void AtualizaBotao()
		{
			tipoValorButton.Text = tipoValor == TipoValor.Percentual ? "%" : "R$";
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			tipoValorButton.Enabled = Enabled;
			base.OnEnabledChanged(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			Valor = Valor;
			base.OnLeave(e);
		}
	}
}
