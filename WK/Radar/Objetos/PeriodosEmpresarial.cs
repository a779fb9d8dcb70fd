namespace WK.Radar.Objetos
{
	/// <summary>
	/// The company's periods in the enterprise system: the month up to which the payroll has already
	/// been integrated into accounting (MinValue: none).
	/// </summary>
	public class PeriodosEmpresarial
	{
		public MesAno MesAnoBloqueioIntegracao { get; set; }
	}
}
