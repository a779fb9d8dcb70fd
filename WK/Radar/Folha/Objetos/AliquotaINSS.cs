namespace WK.Radar.Folha.Objetos
{
	/// <summary>An INSS contribution bracket: the rate up to the limit value.</summary>
	public class AliquotaINSS
	{
		public decimal ValorLimite { get; set; }
		public decimal Percentual { get; set; }
	}
}
