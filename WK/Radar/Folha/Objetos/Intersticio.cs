namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Interstice of the individual contributor: from the initial class, the base salaries, the
	/// rate and the contributions it gives.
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
