namespace WK.Windows.Forms.Validators
{
	/// <summary>The kind of number NumericValidator accepts.</summary>
	public enum NumericDataType
	{
		Integer,
		UnsignedInt,
		Decimal,
		UnsignedDecimal,
		Currency
	}
}
