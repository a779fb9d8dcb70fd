namespace WK.Windows.Forms
{
	public enum TipoDataTextBox
	{
		/// <summary>A date, "dd/MM/yyyy".</summary>
		Data,
		NormalExterna = Data,
		Completo = Data,
		/// <summary>A month, "MM/yyyy".</summary>
		MesAno
	}
}
