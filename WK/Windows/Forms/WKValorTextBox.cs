using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Campo de valor: lê e mostra o número no formato da cultura ("1.234,56"), com CasasDecimais
	/// casas, refeito ao sair do campo.
	/// </summary>
	public class WKValorTextBox : TextBox
	{
		public WKValorTextBox()
		{
			TextAlign = HorizontalAlignment.Right;
			Valor = 0;
		}

		public TipoValor TipoValor { get; set; }

		public byte CasasDecimais { get; set; } = 2;

		public int MaximoInteiros { get; set; } = 14;

		public decimal Valor
		{
			get { return Conversao.ParaDecimal(Text, 0); }
			set { Text = value.ToString("N" + CasasDecimais); }
		}

		protected override void OnLeave(EventArgs e)
		{
			Valor = Valor;
			base.OnLeave(e);
		}
	}
}
