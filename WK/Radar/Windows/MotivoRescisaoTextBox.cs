using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Campo do código do motivo de rescisão, com a descrição em DescricaoLabel; RegistroChanged avisa
	/// quando o motivo escolhido muda. Os códigos de FiltroMotivos não são aceitos; com
	/// SomenteIndenizacao, só os motivos que indenizam o aviso prévio. Com a seleção múltipla ativa,
	/// aceita vários códigos separados por vírgula (ObjetosSelecionados).
	/// </summary>
	public class MotivoRescisaoTextBox : TextBox
	{
		bool selecaoMultipla;
		List<MotivoRescisao> selecionados = new List<MotivoRescisao>();

		public MotivoRescisaoTextBox()
		{
			FiltroMotivos = new ushort[0];
		}

		public Label DescricaoLabel { get; set; }

		public bool GeneroMasculino { get; set; } = true;

		public bool SomenteIndenizacao { get; set; }

		/// <summary>Os códigos dos motivos que não podem ser escolhidos.</summary>
		public ushort[] FiltroMotivos { get; set; }

		public event EventHandler RegistroChanged;

		public void AtivaSelecaoMultipla()
		{
			selecaoMultipla = true;
		}

		public IList ObjetosSelecionados
		{
			get { return selecionados; }
		}

		public MotivoRescisao MotivoRescisaoSelecionado
		{
			get { return selecionados.Count == 1 ? selecionados[0] : null; }
		}

		/// <summary>O código do motivo escolhido (0: nenhum); dado um código, mostra-o.</summary>
		public ushort IdRegistroSelecionado
		{
			get { return MotivoRescisaoSelecionado != null ? MotivoRescisaoSelecionado.Codigo : (ushort)0; }
			set { Text = value == 0 ? string.Empty : value.ToString(); }
		}

		protected override void OnTextChanged(EventArgs e)
		{
			ushort anterior = IdRegistroSelecionado;
			selecionados = new List<MotivoRescisao>();
			List<string> descricoes = new List<string>();
			MotivoRescisao[] motivos = new MotivoRescisaoBiz().Busca();
			foreach (string codigo in Text.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				MotivoRescisao motivo = motivos.FirstOrDefault(m => m.Codigo.ToString() == codigo.TrimStart('0') && !FiltroMotivos.Contains(m.Codigo)
					&& (!SomenteIndenizacao || m.Verbas.Any(v => v.AvisoPrevioIndenizado)));
				if (motivo != null) selecionados.Add(motivo);
				descricoes.Add(motivo != null ? motivo.Descricao : codigo + (GeneroMasculino ? " não encontrado" : " não encontrada"));
				if (!selecaoMultipla) break;
			}
			if (DescricaoLabel != null) DescricaoLabel.Text = string.Join(", ", descricoes);
			base.OnTextChanged(e);
			if (IdRegistroSelecionado != anterior && RegistroChanged != null) RegistroChanged(this, EventArgs.Empty);
		}
	}
}
