using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Edits the items of a list in a grid with the Adicionar, Alterar and Remover buttons.
	/// Choosing a row shows the item in the fields; Adicionar reads the fields into a new item;
	/// Alterar, into a copy of the chosen item; Remover removes the chosen one. The screen is what
	/// changes the list, in the Acao event.
	/// </summary>
	public class ItensEditor
	{
		WKGrid grid;
		Button adicionarButton, alterarButton, removerButton;
		bool readOnly;
		int itemIndex = -1;

		public ItensEditor() { }

		public ItensEditor(Type tipoDadoEdicao)
		{
			TipoDadoEdicao = tipoDadoEdicao;
		}

		public event ItensEditorEventHandler Acao;

		public Type TipoDadoEdicao { get; set; }

		public WKGrid Grid
		{
			get { return grid; }
			set
			{
				grid = value;
				grid.RowSelectionChanged += (s, e) => MostraItem(e.SelectedRows[0] - 1, grid);
			}
		}

		public Button AdicionarButton
		{
			get { return adicionarButton; }
			set { adicionarButton = value; adicionarButton.Click += (s, e) => Grava(TipoAcaoItensEditor.Inclui, -1, adicionarButton); }
		}

		public Button AlterarButton
		{
			get { return alterarButton; }
			set { alterarButton = value; alterarButton.Click += (s, e) => { if (itemIndex != -1) Grava(TipoAcaoItensEditor.Altera, itemIndex, alterarButton); }; }
		}

		public Button RemoverButton
		{
			get { return removerButton; }
			set { removerButton = value; removerButton.Click += OnRemover; }
		}

		/// <summary>The item of the last action (the one in the fields).</summary>
		public object ObjetoEmEdicao { get; private set; }

		/// <summary>
		/// The screen allows each button or not, on top of what the chosen item already decides.
		/// </summary>
		public bool PodeAdicionar { get; set; } = true;

		public bool PodeAlterar { get; set; } = true;

		public bool PodeRemover { get; set; } = true;

		/// <summary>Read-only: the buttons stay disabled.</summary>
		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; HabilitaBotoes(); }
		}

		/// <summary>Goes back to inclusion: the fields show a new item.</summary>
		public void OnInclusao()
		{
			itemIndex = -1;
			Dispara(TipoAcaoItensEditor.MostraEdicao, Activator.CreateInstance(TipoDadoEdicao), -1, null);
			HabilitaBotoes();
		}

		void MostraItem(int indice, Control origem)
		{
			itemIndex = indice;
			Dispara(TipoAcaoItensEditor.MostraEdicao, grid.GetItem(indice + 1), indice, origem);
			HabilitaBotoes();
		}

		void Grava(TipoAcaoItensEditor acao, int indice, Control origem)
		{
			object item = indice == -1 ? Activator.CreateInstance(TipoDadoEdicao) : RegistroEditor.Copia(grid.GetItem(indice + 1));
			Dispara(TipoAcaoItensEditor.RecuperaEdicao, item, indice, origem);
			Dispara(acao, item, indice, origem);
		}

		void OnRemover(object sender, EventArgs e)
		{
			if (itemIndex != -1) Dispara(TipoAcaoItensEditor.Exclui, grid.GetItem(itemIndex + 1), itemIndex, removerButton);
		}

		void Dispara(TipoAcaoItensEditor acao, object item, int indice, Control origem)
		{
			ObjetoEmEdicao = item;
			if (Acao != null) Acao(this, new ItensEditorEventArgs(acao, item, indice, origem));
		}

		/// <summary>
		/// Enables the buttons according to the chosen item and what the screen allows.
		/// </summary>
		public void AtualizaBotoes()
		{
			HabilitaBotoes();
		}

		void HabilitaBotoes()
		{
			if (adicionarButton != null) adicionarButton.Enabled = !readOnly && PodeAdicionar;
			if (alterarButton != null) alterarButton.Enabled = !readOnly && PodeAlterar && itemIndex != -1;
			if (removerButton != null) removerButton.Enabled = !readOnly && PodeRemover && itemIndex != -1;
		}
	}
}
