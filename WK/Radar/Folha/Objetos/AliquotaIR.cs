namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// An income tax bracket: the rate and the amount to deduct up to the limit value.
	/// </summary>
	public class AliquotaIR
	{
		public decimal ValorLimite { get; set; }
		public decimal Percentual { get; set; }
		public decimal ParcelaDeduzir { get; set; }
	}
}
