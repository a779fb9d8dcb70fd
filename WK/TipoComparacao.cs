namespace WK
{
	/// <summary>How the DateValidator compares the field's date with the other one.</summary>
	public enum TipoComparacao
	{
		/// <summary>The field's date must be later than or equal to the other.</summary>
		MaiorDataEIgual,
		DataMaiorOuIgual = MaiorDataEIgual
	}
}
