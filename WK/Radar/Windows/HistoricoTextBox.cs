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
		Historico selecionado = new Historico();

		/// <summary>O gênero do registro nos textos do campo.</summary>
		public bool GeneroMasculino { get; set; } = true;

		public event EventHandler RegistroChanged;

		/// <summary>
		/// O histórico do código digitado; se não há no grupo, um histórico só com o código.
		/// </summary>
		public Historico HistoricoSelecionado
		{
			get { return selecionado; }
		}

		/// <summary>
		/// O código (Id) do histórico, que o FormDataBinder mostra e lê; 0: nenhum, ou um código
		/// que não há.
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
