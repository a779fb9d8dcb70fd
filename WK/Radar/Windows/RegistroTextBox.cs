using System;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	/// <summary>
	/// Campo do código de um registro de uma tabela, com a descrição dele em DescricaoLabel (ou o
	/// aviso de que o código não foi encontrado). Cada tipo de campo diz como lê o registro.
	/// </summary>
	public abstract class RegistroTextBox : WKTextBox
	{
		object registro;

		public Label DescricaoLabel { get; set; }

		/// <summary>O gênero do registro no aviso de código não encontrado.</summary>
		public bool GeneroMasculino { get; set; } = true;

		/// <summary>O registro escolhido mudou (o código foi digitado ou trocado).</summary>
		public event EventHandler RegistroChanged;

		/// <summary>O código digitado; zero deixa o campo em branco.</summary>
		public uint IdRegistroSelecionado
		{
			get { return Conversao.ParaUint(Text.Trim()); }
			set { Text = value == 0 ? string.Empty : value.ToString(); }
		}

		/// <summary>O registro do código digitado; null se não há.</summary>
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
