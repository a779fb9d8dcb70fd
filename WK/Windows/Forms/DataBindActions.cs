namespace WK.Windows.Forms
{
	/// <summary>O que o FormDataBinder faz com o campo: nada, ou mostrar e ler a propriedade, ou só uma das duas.</summary>
	public enum DataBindActions
	{
		None,
		GetSet,
		OnDataChanged = GetSet,
		All = GetSet,
		RecuperaMostra = GetSet,
		/// <summary>Só mostra a propriedade no campo.</summary>
		Get,
		/// <summary>Só lê o campo para a propriedade.</summary>
		Set,
		Recupera = Set
	}
}
