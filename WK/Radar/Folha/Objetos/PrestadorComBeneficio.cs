namespace WK.Radar.Folha.Objetos
{
	/// <summary>Provider of a benefit, with the company's and the employee's share (%).</summary>
	public class PrestadorComBeneficio : PrestadorServico
	{
		public TipoValor TipoValor { get; set; }
		public decimal ValorEmpresa { get; set; }
		public decimal ValorEmpregado { get; set; }
	}
}
