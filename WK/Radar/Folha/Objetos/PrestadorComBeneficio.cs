namespace WK.Radar.Folha.Objetos
{
	/// <summary>Prestador de um benefício, com a participação (%) da empresa e do empregado.</summary>
	public class PrestadorComBeneficio : PrestadorServico
	{
		public TipoValor TipoValor { get; set; }
		public decimal ValorEmpresa { get; set; }
		public decimal ValorEmpregado { get; set; }
	}
}
