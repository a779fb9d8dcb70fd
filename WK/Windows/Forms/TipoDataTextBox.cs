namespace WK.Windows.Forms
{
	public enum TipoDataTextBox
	{
		/// <summary>Uma data, "dd/MM/yyyy".</summary>
		Data,
		NormalExterna = Data,
		Completo = Data,
		/// <summary>Um mês, "MM/yyyy".</summary>
		MesAno
	}
}
