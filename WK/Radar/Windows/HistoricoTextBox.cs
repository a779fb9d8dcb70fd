using System;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Campo do código do histórico (o Id), entre os históricos do grupo padrão (o módulo).
	/// RegistroChanged avisa quando o histórico escolhido muda, digitado ou posto pela tela.
	/// </summary>
	public class HistoricoTextBox : TextBox
	{
		Modulo grupo;
		Historico selecionado;

		/// <summary>O gênero do registro nos textos do campo.</summary>
		public bool GeneroMasculino { get; set; } = true;

		public event EventHandler RegistroChanged;

		/// <summary>O histórico do código digitado; null se não há no grupo.</summary>
		public Historico HistoricoSelecionado
		{
			get { return selecionado; }
		}

		public void DefiniGrupoPadrao(Modulo modulo)
		{
			grupo = modulo;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			ushort id;
			Historico historico = RadarInstance.TemEmpresaAberta && ushort.TryParse(Text.Trim(), out id) && id > 0 ? new HistoricoBiz().Le(id) : null;
			selecionado = historico != null && historico.Modulo == grupo ? historico : null;
			base.OnTextChanged(e);
			if (RegistroChanged != null) RegistroChanged(this, EventArgs.Empty);
		}
	}
}
