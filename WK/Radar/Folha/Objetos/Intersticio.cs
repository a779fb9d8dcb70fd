namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Interstício do contribuinte individual: a partir da classe inicial, os salários-base, a
	/// alíquota e as contribuições que ela dá.
	/// </summary>
	public class Intersticio
	{
		public ushort ClasseInicial { get; set; }
		public decimal SalarioBaseInicial { get; set; }
		public decimal SalarioBaseFinal { get; set; }
		public decimal Percentual { get; set; }
		public decimal ContribuicaoInicial { get; set; }
		public decimal ContribuicaoFinal { get; set; }
	}
}
