using System;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Edição dos itens de uma lista numa grade com os botões Adicionar, Alterar e Remover. Escolher
	/// uma linha mostra o item nos campos; Adicionar lê os campos para um item novo; Alterar, para
	/// uma cópia do item escolhido; Remover remove o escolhido. Quem muda a lista é a tela, no
	/// evento Acao.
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

		/// <summary>O item da última ação (o que está nos campos).</summary>
		public object ObjetoEmEdicao { get; private set; }

		/// <summary>A tela permite ou não cada botão, além do que o item escolhido já decide.</summary>
		public bool PodeAdicionar { get; set; } = true;

		public bool PodeAlterar { get; set; } = true;

		public bool PodeRemover { get; set; } = true;

		/// <summary>Só leitura: os botões ficam desabilitados.</summary>
		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; HabilitaBotoes(); }
		}

		/// <summary>Volta à inclusão: os campos mostram um item novo.</summary>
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

		/// <summary>Habilita os botões conforme o item escolhido e o que a tela permite.</summary>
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
