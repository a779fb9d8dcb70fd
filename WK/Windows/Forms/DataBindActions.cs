namespace WK.Windows.Forms
{
	/// <summary>O que o FormDataBinder faz com o campo: nada, ou mostrar e ler a propriedade.</summary>
	public enum DataBindActions
	{
		None,
		GetSet,
		OnDataChanged = GetSet,
		All = GetSet,
		/// <summary>Nas telas antigas, ler e inserir também mostram e leem a propriedade.</summary>
		Read = GetSet,
		Insert = GetSet
	}
}
