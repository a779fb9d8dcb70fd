namespace WK.Windows.Forms
{
	/// <summary>O que o FormDataBinder faz com o campo: nada, ou mostrar e ler a propriedade.</summary>
	public enum DataBindActions
	{
		None,
		GetSet,
		OnDataChanged = GetSet,
		All = GetSet
	}
}
