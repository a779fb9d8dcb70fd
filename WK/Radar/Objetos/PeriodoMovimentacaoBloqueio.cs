namespace WK.Radar.Objetos
{
	/// <summary>
	/// The periods in the company's general properties: the months the screens show (viewing), the
	/// months in which entries are made (movement) and the month up to which entries are locked.
	/// </summary>
	public class PeriodoMovimentacaoBloqueio
	{
		public MesAno InicioVisualizacao { get; set; }
		public MesAno TerminoVisualizacao { get; set; }
		public MesAno InicioMovimentacao { get; set; }
		public MesAno TerminoMovimentacao { get; set; }
		public MesAno BloquearAte { get; set; }
	}
}
