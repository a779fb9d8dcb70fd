using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Campo de data ("dd/MM/yyyy") ou, com Tipo MesAno, de mês ("MM/yyyy"). Vazio, mostra a
	/// máscara zerada ("00/00/0000" ou "00/0000"), que muda junto com o Tipo; Data e MesAno
	/// dão então MinValue.
	/// </summary>
	public class DataTextBox : TextBox
	{
		TipoDataTextBox tipo;
		DateTime anterior;

		public DataTextBox()
		{
			Text = Mascara;
		}

		public TipoDataTextBox Tipo
		{
			get { return tipo; }
			set
			{
				bool vazio = Vazio;
				tipo = value;
				if (vazio) Text = Mascara;
			}
		}

		public DateTime Data
		{
			get { return Conversao.ParaData(Text); }
			set { Text = value == DateTime.MinValue ? Mascara : Conversao.ParaString(value); }
		}

		public MesAno MesAno
		{
			get { return Conversao.ParaMesAno(Text); }
			set { Text = value.ToString(); }
		}

		/// <summary>O rótulo que mostra o dia da semana da data.</summary>
		public Label DescricaoLabel { get; set; }

		/// <summary>A data do campo mudou.</summary>
		public event EventHandler DataChanged;

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			DateTime data = Data;
			if (DescricaoLabel != null)
				DescricaoLabel.Text = tipo == TipoDataTextBox.Data && data != DateTime.MinValue ? data.ToString("dddd") : string.Empty;
			if (data == anterior) return;
			anterior = data;
			if (DataChanged != null) DataChanged(this, EventArgs.Empty);
		}

		string Mascara
		{
			get { return tipo == TipoDataTextBox.MesAno ? "00/0000" : "00/00/0000"; }
		}

		/// <summary>Sem data: em branco ou a máscara zerada.</summary>
		internal bool Vazio
		{
			get { return Text.Trim().Length == 0 || Text == "00/0000" || Text == "00/00/0000"; }
		}

		// Entrando com o mouse, o clique desfaria a seleção: ela é feita depois dele.
		protected override void OnEnter(EventArgs e)
		{
			SelectAll();
			if (IsHandleCreated) BeginInvoke((MethodInvoker)SelectAll);
			base.OnEnter(e);
		}

		// Ao sair, o campo em branco volta à máscara e uma data ou mês válido é reescrito por extenso
		// ("1/3/2025" vira "01/03/2025").
		protected override void OnLeave(EventArgs e)
		{
			if (Text.Trim().Length == 0) Text = Mascara;
			else if (tipo == TipoDataTextBox.Data && Data != DateTime.MinValue) Data = Data;
			else if (tipo == TipoDataTextBox.MesAno && MesAno != MesAno.MinValue) MesAno = MesAno;
			base.OnLeave(e);
		}
	}
}
