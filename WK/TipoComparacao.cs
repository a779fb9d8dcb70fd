namespace WK
{
	/// <summary>Como o DateValidator compara a data do campo com a outra.</summary>
	public enum TipoComparacao
	{
		/// <summary>A data do campo deve ser maior ou igual à outra.</summary>
		MaiorDataEIgual,
		DataMaiorOuIgual = MaiorDataEIgual
	}
}
