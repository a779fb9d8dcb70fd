/*
 * Dental labour cooperative, differing from its base only in its third-party type.
 */
namespace WK.Radar.Folha.Objetos
{
	public class CooperativaTrabalhoOdontologica : CooperativaTrabalho
	{
		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.CooperativaTrabalhoOdontologica;
		}
	}
}
