namespace WK.Radar.Folha.Objetos
{
	/// <summary>A total calculated in the employee's payroll.</summary>
	public class Totalizador
	{
		public TipoAcumulador TipoAcumulador { get; set; }
		public decimal ValorCalculado { get; set; }
	}
}
