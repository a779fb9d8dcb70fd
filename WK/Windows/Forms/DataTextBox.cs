using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Date field ("dd/MM/yyyy") or, with Tipo MesAno, month field ("MM/yyyy"). When empty it shows
	/// the zeroed mask ("00/00/0000" or "00/0000"), which changes along with Tipo; Data and MesAno
	/// then give MinValue.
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

		/// <summary>The label that shows the date's day of the week.</summary>
		public Label DescricaoLabel { get; set; }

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

		/// <summary>No date: blank or the zeroed mask.</summary>
		internal bool Vazio
		{
			get { return Text.Trim().Length == 0 || Text == "00/0000" || Text == "00/00/0000"; }
		}

		// When entering with the mouse, the click would undo the selection, so it is made after the
		// click.
		protected override void OnEnter(EventArgs e)
		{
			SelectAll();
			if (IsHandleCreated) BeginInvoke((MethodInvoker)SelectAll);
			base.OnEnter(e);
		}

		// On leaving, a blank field goes back to the mask and a valid date or month is rewritten in
		// full ("1/3/2025" becomes "01/03/2025").
		protected override void OnLeave(EventArgs e)
		{
			if (Text.Trim().Length == 0) Text = Mascara;
			else if (tipo == TipoDataTextBox.Data && Data != DateTime.MinValue) Data = Data;
			else if (tipo == TipoDataTextBox.MesAno && MesAno != MesAno.MinValue) MesAno = MesAno;
			base.OnLeave(e);
		}
	}
}
