namespace WK.Radar.Folha.Objetos
{
	/// <summary>Filtro das férias coletivas: as que começam (o gozo, senão o abono) de InicioFerias a TerminoFerias.</summary>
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
