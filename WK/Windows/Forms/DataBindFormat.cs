namespace WK.Windows.Forms
{
	/// <summary>A formatação do valor no campo ligado; None: a do próprio campo.</summary>
	public enum DataBindFormat
	{
		None,
		none = None,
		/// <summary>O valor como texto.</summary>
		Texto,
		Text = Texto,
		Normal = None,
		NoFormat = None
	}
}
