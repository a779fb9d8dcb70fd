/*
 * A provider with food and meal benefit values, reporting the Alimentacao third-party type.
 */
namespace WK.Radar.Folha.Objetos
{
	public class Alimentacao : PrestadorComBeneficio
	{
		public decimal ValorAlimentacao { get; set; }
		public decimal ValorRefeicao { get; set; }

		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.Alimentacao;
		}
	}
}
