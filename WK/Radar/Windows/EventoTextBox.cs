using System;
using System.Collections;
using System.Collections.Generic;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Campo do código do evento (rubrica) da empresa, com a descrição em DescricaoLabel. Com a
	/// seleção múltipla ativa, aceita vários códigos separados por vírgula.
	/// </summary>
	public class EventoTextBox : WKTextBox
	{
		bool selecaoMultipla;
		ArrayList selecionados = new ArrayList();

		public Label DescricaoLabel { get; set; }

		public bool GeneroMasculino { get; set; } = true;

		/// <summary>Os tipos de evento aceitos; nenhum: todos.</summary>
		public TipoEvento[] TiposEvento { get; set; }

		public EventoBiz EventoBiz
		{
			get { return new EventoBiz(RadarInstance.EmpresaAtual); }
		}

		public void AtivaSelecaoMultipla()
		{
			selecaoMultipla = true;
		}

		/// <summary>Os eventos escolhidos; null ou a lista vazia limpam o campo.</summary>
		public IList ObjetosSelecionados
		{
			get { return selecionados; }
			set
			{
				List<string> codigos = new List<string>();
				foreach (EventoSistema evento in value ?? new ArrayList()) codigos.Add(evento.Id.ToString());
				Text = string.Join(", ", codigos);
			}
		}

		/// <summary>O evento, quando um só está escolhido.</summary>
		public EventoSistema EventoSelecionado
		{
			get { return selecionados.Count == 1 ? (EventoSistema)selecionados[0] : null; }
		}

		// Lê os eventos dos códigos digitados; sem a seleção múltipla, só o primeiro conta.
		protected override void OnTextChanged(EventArgs e)
		{
			selecionados = new ArrayList();
			List<string> descricoes = new List<string>();
			foreach (string codigo in Text.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				ushort id;
				Evento evento = RadarInstance.TemEmpresaAberta && ushort.TryParse(codigo, out id) ? EventoBiz.Le(id) : null;
				if (evento != null) selecionados.Add(evento);
				descricoes.Add(evento != null ? evento.Descricao : codigo + (GeneroMasculino ? " não encontrado" : " não encontrada"));
				if (!selecaoMultipla) break;
			}
			if (DescricaoLabel != null) DescricaoLabel.Text = string.Join(", ", descricoes);
			base.OnTextChanged(e);
		}
	}
}
