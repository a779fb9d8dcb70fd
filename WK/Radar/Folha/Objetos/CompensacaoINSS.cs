namespace WK.Radar.Folha.Objetos
{
	/// <summary>Valor de INSS recolhido a mais que a filial compensa na guia da competência.</summary>
	public class CompensacaoINSS
	{
		public uint Id { get; set; }
		public ushort IdFilial { get; set; }
		public ushort IdCentroCusto { get; set; }
		public Competencia Competencia { get; set; }
		public decimal Valor { get; set; }
	}
}
