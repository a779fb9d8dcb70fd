using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Campo do código da filial, com o nome dela em DescricaoLabel. Com a seleção múltipla ativa,
	/// aceita vários códigos separados por vírgula.
	/// </summary>
	public class FilialTextBox : TextBox
	{
		bool selecaoMultipla;
		ArrayList selecionados = new ArrayList();

		public Label DescricaoLabel { get; set; }

		/// <summary>O botão OK da tela do campo (Enter o aciona pela tela).</summary>
		public Button AcceptButton { get; set; }

		/// <summary>Só aceita dígitos (e, com a seleção múltipla, os separadores).</summary>
		public bool Numerico { get; set; }

		/// <summary>A filial escolhida mudou.</summary>
		public event EventHandler RegistroChanged;

		/// <summary>O Id da filial escolhida (0: nenhuma); dado um Id, mostra o código dele.</summary>
		public ushort IdFilial
		{
			get { return FilialSelecionada != null ? FilialSelecionada.Id : (ushort)0; }
			set { Text = value == 0 ? "" : value.ToString(); }
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (Numerico && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(selecaoMultipla && (e.KeyChar == ',' || e.KeyChar == ' ')))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		/// <summary>O gênero do registro no aviso de código não encontrado.</summary>
		public bool GeneroMasculino { get; set; } = true;

		public FilialBiz FilialBiz
		{
			get { return new FilialBiz(RadarInstance.EmpresaAtual); }
		}

		public void AtivaSelecaoMultipla()
		{
			selecaoMultipla = true;
		}

		/// <summary>As filiais escolhidas; sem nenhuma, a lista vazia (nunca null).</summary>
		public IList ObjetosSelecionados
		{
			get { return selecionados; }
			set
			{
				List<string> codigos = new List<string>();
				foreach (Filial filial in value ?? new ArrayList()) codigos.Add(filial.Id.ToString());
				Text = string.Join(", ", codigos);
			}
		}

		/// <summary>A filial, quando uma só está escolhida.</summary>
		public Filial FilialSelecionada
		{
			get { return selecionados.Count == 1 ? (Filial)selecionados[0] : null; }
		}

		// Lê as filiais dos códigos digitados; sem a seleção múltipla, só o primeiro conta.
		protected override void OnTextChanged(EventArgs e)
		{
			ushort anterior = IdFilial;
			selecionados = new ArrayList();
			List<string> descricoes = new List<string>();
			foreach (string codigo in Text.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				ushort id;
				Filial filial = ushort.TryParse(codigo, out id) ? FilialBiz.Le(id) : null;
				if (filial != null) selecionados.Add(filial);
				descricoes.Add(filial != null ? filial.Nome : codigo + (GeneroMasculino ? " não encontrado" : " não encontrada"));
				if (!selecaoMultipla) break;
			}
			if (DescricaoLabel != null) DescricaoLabel.Text = string.Join(", ", descricoes);
			base.OnTextChanged(e);
			if (IdFilial != anterior && RegistroChanged != null) RegistroChanged(this, EventArgs.Empty);
		}
	}
}
