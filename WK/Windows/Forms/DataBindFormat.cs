namespace WK.Windows.Forms
{
	/// <summary>
	/// How the value is formatted in the bound control; None: the control's own format.
	/// </summary>
	public enum DataBindFormat
	{
		None,
		none = None,
		Texto,
		Text = Texto,
		Normal = None,
		NoFormat = None
	}
}
