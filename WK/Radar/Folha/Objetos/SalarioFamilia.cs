namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Family allowance bracket: the amount paid per share up to the salary ceiling.
	/// </summary>
	public class SalarioFamilia
	{
		public decimal ValorTetoSalario { get; set; }
		public decimal ValorPagamento { get; set; }
	}
}
