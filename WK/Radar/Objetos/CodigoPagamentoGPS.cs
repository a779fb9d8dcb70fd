namespace WK.Radar.Objetos
{
	/// <summary>GPS payment code (system table).</summary>
	public class CodigoPagamentoGPS
	{
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }
	}
}
