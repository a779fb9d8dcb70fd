namespace WK.Radar.Objetos
{
	/// <summary>Código de pagamento da GPS (tabela do sistema).</summary>
	public class CodigoPagamentoGPS
	{
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }
	}
}
