namespace WK.Windows.Forms
{
	/// <summary>
	/// What ItensEditor asks of the screen. The parts spell each action in more than one way; the
	/// names of one action share the same value.
	/// </summary>
	public enum TipoAcaoItensEditor
	{
		/// <summary>Show the item in the fields.</summary>
		MostraEdicao,
		Alterando = MostraEdicao,
		Selecao = MostraEdicao,
		e_inclusao = MostraEdicao,
		BeforeShowEditControl = MostraEdicao,
		/// <summary>Read the fields into the item.</summary>
		RecuperaEdicao,
		Obtendo = RecuperaEdicao,
		Edicao = RecuperaEdicao,
		e_alteracao = RecuperaEdicao,
		GetObjetoSelecionado = RecuperaEdicao,
		/// <summary>Add the item read (ItemIndex -1).</summary>
		Inclui,
		Adicionando = Inclui,
		Inclusao = Inclui,
		e_itemIncluido = Inclui,
		Incluir = Inclui,
		/// <summary>Replace the item in row ItemIndex with the one read.</summary>
		Altera,
		Alterar = Altera,
		Alteracao = Altera,
		e_itemAlterado = Altera,
		/// <summary>Remove the item in row ItemIndex.</summary>
		Exclui,
		Excluindo = Exclui,
		Remocao = Exclui,
		e_itemRemovido = Exclui,
		Remover = Exclui
	}
}
