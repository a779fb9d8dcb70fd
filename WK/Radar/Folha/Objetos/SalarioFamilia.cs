namespace WK.Radar.Folha.Objetos
{
	/// <summary>Faixa do salário-família: o valor pago por cota até o teto salarial.</summary>
	public class SalarioFamilia
	{
		public decimal ValorTetoSalario { get; set; }
		public decimal ValorPagamento { get; set; }
	}
}
