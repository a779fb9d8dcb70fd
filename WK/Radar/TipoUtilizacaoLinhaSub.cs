namespace WK.Radar
{
	/// <summary>Whether the report uses subtotal lines.</summary>
	public enum TipoUtilizacaoLinhaSub
	{
		NaoUt
	}
}
