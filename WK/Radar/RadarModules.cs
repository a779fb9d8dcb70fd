namespace WK.Radar
{
	/// <summary>
	/// The modules by the names of the programs that open them; they are values of Modulo.
	/// </summary>
	public static class RadarModules
	{
		public const Modulo FolhadePagamento = Modulo.Folha;
	}
}
