namespace WK.Radar.Folha.Objetos
{
	/// <summary>Groups of payroll accumulators.</summary>
	public static class Acumulador
	{
		/// <summary>The FGTS deposits: the month's and the 13th salary's.</summary>
		public static readonly TipoAcumulador[] AcumuladoresFGTS = { TipoAcumulador.FGTS, TipoAcumulador.FGTS13 };
	}
}
