namespace WK.Radar.Folha.Objetos
{
	/// <summary>Faixa do imposto de renda: a alíquota e a parcela a deduzir até o valor limite.</summary>
	public class AliquotaIR
	{
		public decimal ValorLimite { get; set; }
		public decimal Percentual { get; set; }
		public decimal ParcelaDeduzir { get; set; }
	}
}
