namespace WK.Windows.Forms
{
	public enum TipoValor
	{
		Moeda
	}
}
