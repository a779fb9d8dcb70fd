namespace WK.Windows.Forms
{
	/// <summary>
	/// O que o ItensEditor pede à tela. As partes escrevem cada ação de mais de um modo; os nomes de
	/// uma mesma ação têm o mesmo valor.
	/// </summary>
	public enum TipoAcaoItensEditor
	{
		/// <summary>Mostrar o item nos campos.</summary>
		MostraEdicao,
		Alterando = MostraEdicao,
		Selecao = MostraEdicao,
		e_inclusao = MostraEdicao,
		BeforeShowEditControl = MostraEdicao,
		/// <summary>Ler os campos para o item.</summary>
		RecuperaEdicao,
		Obtendo = RecuperaEdicao,
		Edicao = RecuperaEdicao,
		e_alteracao = RecuperaEdicao,
		GetObjetoSelecionado = RecuperaEdicao,
		/// <summary>Adicionar o item lido (ItemIndex -1).</summary>
		Inclui,
		Adicionando = Inclui,
		Inclusao = Inclui,
		e_itemIncluido = Inclui,
		Incluir = Inclui,
		/// <summary>Trocar o item da linha ItemIndex pelo lido.</summary>
		Altera,
		Alterar = Altera,
		Alteracao = Altera,
		e_itemAlterado = Altera,
		/// <summary>Remover o item da linha ItemIndex.</summary>
		Exclui,
		Excluindo = Exclui,
		Remocao = Exclui,
		e_itemRemovido = Exclui,
		Remover = Exclui
	}
}
