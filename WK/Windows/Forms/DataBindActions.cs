using System;

namespace WK.Windows.Forms
{
	/// <summary>
	/// O que o FormDataBinder faz com o campo: nada, ou mostrar e ler a propriedade (Read | Write,
	/// o mesmo que GetSet). As telas antigas marcam só Read, e o campo também é lido de volta.
	/// </summary>
	[Flags]
	public enum DataBindActions
	{
		None,
		Read = 1,
		Write = 2,
		GetSet = Read | Write,
		OnDataChanged = GetSet,
		All = GetSet,
		RecuperaMostra = GetSet,
		Get = Read,
		Set = Write,
		Recupera = Write,
		/// <summary>Também na inclusão.</summary>
		Insert = 4
	}
}
