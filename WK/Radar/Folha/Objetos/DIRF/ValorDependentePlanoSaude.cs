namespace WK.Radar.Folha.Objetos.DIRF
{
	/// <summary>A dependent's share (Id of the dependent) in the health plan entry.</summary>
	public class ValorDependentePlanoSaude
	{
		public int Id { get; set; }
		public decimal Valor { get; set; }
	}
}
