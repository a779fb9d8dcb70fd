namespace WK.Radar.Folha.Objetos.DIRF
{
	/// <summary>A parte de um dependente (Id do dependente) no lançamento do plano de saúde.</summary>
	public class ValorDependentePlanoSaude
	{
		public int Id { get; set; }
		public decimal Valor { get; set; }
	}
}
