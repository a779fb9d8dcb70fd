namespace WK.Radar.Folha.Objetos
{
	/// <summary>INSS paid in excess that the branch offsets in the competence's GPS.</summary>
	public class CompensacaoINSS
	{
		public uint Id { get; set; }
		public ushort IdFilial { get; set; }
		public ushort IdCentroCusto { get; set; }
		public Competencia Competencia { get; set; }
		public decimal Valor { get; set; }
	}
}
