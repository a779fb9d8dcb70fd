namespace WK.Radar.Windows
{
	/// <summary>
	/// The ready-made masks of MascaraTextBox: CNPJ, CPF and PIS have their own mask and check
	/// digits; Classificacao and Contribuinte use the given Mascara.
	/// </summary>
	public enum TipoMascaraPadrao
	{
		Classificacao,
		Contribuinte,
		CNPJ,
		CPF,
		PIS
	}
}
