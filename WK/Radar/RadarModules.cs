namespace WK.Radar
{
	/// <summary>Os módulos pelos nomes dos programas que os abrem; são os valores de Modulo.</summary>
	public static class RadarModules
	{
		public const Modulo FolhadePagamento = Modulo.Folha;
	}
}
