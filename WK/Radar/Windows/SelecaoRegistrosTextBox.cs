using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Field for the codes of a table's records: the first code typed or, with multiple selection
	/// on, several separated by commas (ObjetosSelecionados). The descriptions go to DescricaoLabel
	/// as the user types (for a code that does not exist, a not-found notice). RegistroChanged tells
	/// when the chosen record changes: a typed code counts once the field is left or Enter is
	/// pressed, a code the program sets at once. Each field says how it reads a code's record.
	/// </summary>
	public abstract class SelecaoRegistrosTextBox : TextBox
	{
		bool selecaoMultipla;
		ArrayList selecionados = new ArrayList();
		// A code being typed is only complete when the field is left or Enter is pressed; a text the
		// program sets is announced at once.
		bool digitando;
		string anunciado;

		public Label DescricaoLabel { get; set; }

		/// <summary>The record's grammatical gender in the not-found notice.</summary>
		public bool GeneroMasculino { get; set; } = true;

		/// <summary>Accepts digits only (and, with multiple selection, the separators).</summary>
		public bool Numerico { get; set; }

		public event EventHandler RegistroChanged;

		public void AtivaSelecaoMultipla()
		{
			selecaoMultipla = true;
		}

		/// <summary>
		/// The chosen records; the empty list when there are none. When set, the field shows their
		/// codes (null clears it).
		/// </summary>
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

		/// <summary>The record, when only one is chosen.</summary>
		protected object RegistroSelecionado
		{
			get { return selecionados.Count == 1 ? selecionados[0] : null; }
		}

		/// <summary>The typed code's record; null if there is none or the field does not accept it.</summary>
		protected abstract object Le(string codigo);

		protected abstract string Descricao(object registro);

		/// <summary>The record's code as the field shows it.</summary>
		protected abstract string Codigo(object registro);

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (Numerico && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(selecaoMultipla && (e.KeyChar == ',' || e.KeyChar == ' ')))
				e.Handled = true;
			base.OnKeyPress(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			digitando = true;
			base.OnKeyDown(e);
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			digitando = false;
			base.OnKeyUp(e);
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == Keys.Enter) Anuncia();
			return base.ProcessDialogKey(keyData);
		}

		protected override void OnLeave(EventArgs e)
		{
			Anuncia();
			base.OnLeave(e);
		}

		void Anuncia()
		{
			string atual = RegistroSelecionado == null ? null : Codigo(RegistroSelecionado);
			if (atual == anunciado) return;
			anunciado = atual;
			if (RegistroChanged != null) RegistroChanged(this, EventArgs.Empty);
		}

		// Without multiple selection only the first code counts.
		protected override void OnTextChanged(EventArgs e)
		{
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
			if (!digitando) Anuncia();
		}
	}
}
