/*
 * Insurer third party with a policy number and insured amount; reports its kind as Seguradora.
 */
namespace WK.Radar.Folha.Objetos
{
	/// <summary>Insurer.</summary>
	public class Seguro : PrestadorComBeneficio
	{
		public uint NumeroApolice { get; set; }
		public decimal ValorSeguro { get; set; }

		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.Seguradora;
		}
	}
}
