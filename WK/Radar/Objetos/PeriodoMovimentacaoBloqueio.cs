namespace WK.Radar.Objetos
{
	/// <summary>
	/// Os períodos das propriedades gerais da empresa: os meses que as telas mostram
	/// (visualização), os meses em que se lança (movimentação) e o mês até o qual os lançamentos
	/// estão bloqueados.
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
