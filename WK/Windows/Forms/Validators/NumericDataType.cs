namespace WK.Windows.Forms.Validators
{
	/// <summary>O tipo do número que o NumericValidator aceita.</summary>
	public enum NumericDataType
	{
		Integer,
		UnsignedInt,
		Decimal,
		UnsignedDecimal,
		Currency
	}
}
