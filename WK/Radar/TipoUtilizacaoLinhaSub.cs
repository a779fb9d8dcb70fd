namespace WK.Radar
{
	/// <summary>Se o relatório usa linhas de subtotal.</summary>
	public enum TipoUtilizacaoLinhaSub
	{
		NaoUt
	}
}
