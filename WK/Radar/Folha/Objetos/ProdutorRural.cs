/*
 * A service provider that reports TipoTerceiro.ProdutorRural instead of TerceiroAutonomo.
 */
namespace WK.Radar.Folha.Objetos
{
	public class ProdutorRural : PrestadorServico
	{
		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.ProdutorRural;
		}
	}
}
