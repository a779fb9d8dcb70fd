using System;

namespace WK.Windows.Forms
{
	/// <summary>
	/// What FormDataBinder does with the control: nothing, or show and read the property (Read |
	/// Write, the same as GetSet). Older screens mark only Read, and the control is read back too.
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
		/// <summary>Also on inclusion.</summary>
		Insert = 4
	}
}
