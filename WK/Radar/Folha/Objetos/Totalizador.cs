namespace WK.Radar.Folha.Objetos
{
	/// <summary>Um total calculado na folha do empregado.</summary>
	public class Totalizador
	{
		public TipoAcumulador TipoAcumulador { get; set; }
		public decimal ValorCalculado { get; set; }
	}
}
