namespace WK.Radar.Folha.Objetos
{
	/// <summary>Cooperativa de trabalho, com as alíquotas (%) da aposentadoria especial.</summary>
	public class CooperativaTrabalho : PrestadorServico
	{
		public decimal AliquotaQuinzeAnos { get; set; }
		public decimal AliquotaVinteAnos { get; set; }
		public decimal AliquotaVinteCincoAnos { get; set; }

		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.CooperativaTrabalho;
		}
	}
}
