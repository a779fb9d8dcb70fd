namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Filter of collective vacations: those that start (the leave, otherwise the allowance) from
	/// InicioFerias to TerminoFerias.
	/// </summary>
	public class FeriasColetivasFiltro
	{
		public MesAno InicioFerias { get; set; }
		public MesAno TerminoFerias { get; set; }

		internal bool Atende(FeriasColetivas ferias)
		{
			MesAno mesAno = new MesAno(ferias.DataInicio != System.DateTime.MinValue ? ferias.DataInicio : ferias.DataInicioAbonoPecuniario);
			return mesAno >= InicioFerias && mesAno <= TerminoFerias;
		}
	}
}
