namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// A value of the employee's payroll: the event (pay item), the reference (days, hours...) and
	/// the value.
	/// </summary>
	public class EventoCalculado
	{
		public string Descricao { get; set; }
		public decimal Referencia { get; set; }
		public decimal Valor { get; set; }
	}
}
