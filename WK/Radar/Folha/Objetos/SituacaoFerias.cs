namespace WK.Radar.Folha.Objetos
{
	public class SituacaoFerias
	{
		public TipoSituacaoFerias TipoSituacaoFerias { get; set; }
		public decimal NumeroDiasSaldo { get; set; }
	}
}
