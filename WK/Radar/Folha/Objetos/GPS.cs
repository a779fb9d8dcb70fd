namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Social security slip of a branch in the competence; with IdCentroCusto, the share of one
	/// cost centre in the branch's slip.
	/// </summary>
	public class GPS : IRelacaoGPS
	{
		public uint Id { get; set; }
		public ushort IdFilial { get; set; }
		public ushort IdCentroCusto { get; set; }
		public Competencia Competencia { get; set; }
		public decimal ValorSegurados { get; set; }
		public decimal ValorSeguradosDiretores { get; set; }
		public decimal ValorSeguradosContribuintes { get; set; }
		public decimal ValorEmpresa { get; set; }
		public decimal ValorOcorrencias { get; set; }
		public decimal ValorSAT { get; set; }
		public decimal ValorContribuicaoDiretores { get; set; }
		public decimal ValorContribuicaoContribuintes { get; set; }
		public decimal ValorContribuicaoCooperativas { get; set; }
		public decimal ValorTerceiros { get; set; }
		public decimal ValorSalarioFamilia { get; set; }
		public decimal ValorLicencaMaternidade { get; set; }
		public decimal ValorRetencaoFPAS { get; set; }
	}
}
