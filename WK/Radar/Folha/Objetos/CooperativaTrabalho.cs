namespace WK.Radar.Folha.Objetos
{
	/// <summary>Labour cooperative, with the special retirement rates (%).</summary>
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
