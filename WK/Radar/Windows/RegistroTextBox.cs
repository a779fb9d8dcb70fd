using System;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Code of a record of a table, with its description in DescricaoLabel (or the notice that the
	/// code was not found). Each kind of field says how it reads the record.
	/// </summary>
	public abstract class RegistroTextBox : WKTextBox
	{
		object registro;

		public Label DescricaoLabel { get; set; }

		/// <summary>The record's grammatical gender in the code-not-found notice.</summary>
		public bool GeneroMasculino { get; set; } = true;

		/// <summary>The chosen record changed (the code was typed or replaced).</summary>
		public event EventHandler RegistroChanged;

		/// <summary>The typed code; zero leaves the field blank.</summary>
		public uint IdRegistroSelecionado
		{
			get { return Conversao.ParaUint(Text.Trim()); }
			set { Text = value == 0 ? string.Empty : value.ToString(); }
		}

		/// <summary>The record of the typed code; null if there is none.</summary>
		protected object RegistroSelecionado
		{
			get { return registro; }
		}

		protected abstract object Le(uint codigo);

		protected abstract string Descricao(object registro);

		protected override void OnTextChanged(EventArgs e)
		{
			uint codigo = IdRegistroSelecionado;
			registro = RadarInstance.TemEmpresaAberta && codigo != 0 ? Le(codigo) : null;
			if (DescricaoLabel != null)
			{
				DescricaoLabel.Text = registro != null ? Descricao(registro)
					: Text.Trim().Length == 0 ? string.Empty : Text.Trim() + (GeneroMasculino ? " não encontrado" : " não encontrada");
			}
			base.OnTextChanged(e);
			if (RegistroChanged != null) RegistroChanged(this, EventArgs.Empty);
		}
	}
}
