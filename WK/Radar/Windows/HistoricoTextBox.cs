using System;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Code (the Id) of a historico among those of the default group (the module). RegistroChanged
	/// tells when the chosen historico changes, whether typed or set by the screen.
	/// </summary>
	public class HistoricoTextBox : TextBox
	{
		Modulo grupo;
		Historico selecionado = new Historico();

		/// <summary>The record's grammatical gender in the field's texts.</summary>
		public bool GeneroMasculino { get; set; } = true;

		public event EventHandler RegistroChanged;

		/// <summary>
		/// The historico of the typed code; if the group has none, a Historico holding only the code.
		/// </summary>
		public Historico HistoricoSelecionado
		{
			get { return selecionado; }
		}

		/// <summary>
		/// The historico's code (Id), which the FormDataBinder shows and reads; 0: none, or a
		/// code that does not exist.
		/// </summary>
		public ushort IdHistoricoSelecionado
		{
			get { return selecionado.Descricao == null ? (ushort)0 : selecionado.Id; }
			set { Text = value == 0 ? "" : value.ToString(); }
		}

		public void DefiniGrupoPadrao(Modulo modulo)
		{
			grupo = modulo;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			ushort id;
			ushort.TryParse(Text.Trim(), out id);
			Historico historico = RadarInstance.TemEmpresaAberta && id > 0 ? new HistoricoBiz().Le(id) : null;
			selecionado = historico != null && historico.Modulo == grupo ? historico : new Historico { Id = id };
			base.OnTextChanged(e);
			if (RegistroChanged != null) RegistroChanged(this, EventArgs.Empty);
		}
	}
}
