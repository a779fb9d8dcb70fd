namespace WK.Radar.Windows
{
	/// <summary>
	/// As máscaras prontas do MascaraTextBox: o CNPJ, o CPF e o PIS têm máscara e dígitos
	/// verificadores próprios; Classificacao e Contribuinte usam a Mascara dada.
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
