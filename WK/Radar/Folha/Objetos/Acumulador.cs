namespace WK.Radar.Folha.Objetos
{
	/// <summary>Grupos de acumuladores da folha.</summary>
	public static class Acumulador
	{
		/// <summary>Os depósitos de FGTS: do mês e do 13º salário.</summary>
		public static readonly TipoAcumulador[] AcumuladoresFGTS = { TipoAcumulador.FGTS, TipoAcumulador.FGTS13 };
	}
}
