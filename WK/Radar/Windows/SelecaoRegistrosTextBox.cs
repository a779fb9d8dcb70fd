using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Campo dos códigos de registros de uma tabela: o primeiro código digitado ou, com a seleção
	/// múltipla ativa, vários separados por vírgula (ObjetosSelecionados). As descrições vão para
	/// DescricaoLabel (a de um código que não há, o aviso de que não foi encontrado); RegistroChanged
	/// avisa quando o registro escolhido muda. Cada campo diz como lê o registro de um código.
	/// </summary>
	public abstract class SelecaoRegistrosTextBox : TextBox
	{
		bool selecaoMultipla;
		ArrayList selecionados = new ArrayList();

		public Label DescricaoLabel { get; set; }

		/// <summary>O gênero do registro no aviso de código não encontrado.</summary>
		public bool GeneroMasculino { get; set; } = true;

		/// <summary>Só aceita dígitos (e, com a seleção múltipla, os separadores).</summary>
		public bool Numerico { get; set; }

		/// <summary>O registro escolhido mudou.</summary>
		public event EventHandler RegistroChanged;

		public void AtivaSelecaoMultipla()
		{
			selecaoMultipla = true;
		}

		/// <summary>Os registros escolhidos; sem nenhum, a lista vazia. Dados, o campo mostra os seus códigos (null o limpa).</summary>
		public IList ObjetosSelecionados
		{
			get { return selecionados; }
			set
			{
				List<string> codigos = new List<string>();
				foreach (object registro in value ?? new ArrayList()) codigos.Add(Codigo(registro));
				Text = string.Join(", ", codigos);
			}
		}

		/// <summary>O registro, quando um só está escolhido.</summary>
		protected object RegistroSelecionado
		{
			get { return selecionados.Count == 1 ? selecionados[0] : null; }
		}

		/// <summary>O registro do código digitado; null se não há ou se o campo não o aceita.</summary>
		protected abstract object Le(string codigo);

		protected abstract string Descricao(object registro);

		/// <summary>O código que o campo mostra do registro.</summary>
		protected abstract string Codigo(object registro);

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (Numerico && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(selecaoMultipla && (e.KeyChar == ',' || e.KeyChar == ' ')))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		// Lê os registros dos códigos digitados; sem a seleção múltipla, só o primeiro conta.
		protected override void OnTextChanged(EventArgs e)
		{
			string anterior = RegistroSelecionado == null ? null : Codigo(RegistroSelecionado);
			selecionados = new ArrayList();
			List<string> descricoes = new List<string>();
			foreach (string codigo in Text.Split(new char[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				object registro = RadarInstance.TemEmpresaAberta ? Le(codigo) : null;
				if (registro != null) selecionados.Add(registro);
				descricoes.Add(registro != null ? Descricao(registro) : codigo + (GeneroMasculino ? " não encontrado" : " não encontrada"));
				if (!selecaoMultipla) break;
			}
			if (DescricaoLabel != null) DescricaoLabel.Text = string.Join(", ", descricoes);
			base.OnTextChanged(e);
			string atual = RegistroSelecionado == null ? null : Codigo(RegistroSelecionado);
			if (atual != anterior && RegistroChanged != null) RegistroChanged(this, EventArgs.Empty);
		}
	}
}
