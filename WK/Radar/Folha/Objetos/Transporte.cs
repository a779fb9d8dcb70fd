/*
 * Transport provider third party; reports its kind as Transporte.
 */
namespace WK.Radar.Folha.Objetos
{
	public class Transporte : PrestadorServico
	{
		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.Transporte;
		}
	}
}
