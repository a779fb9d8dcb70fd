/*
 * Calculation state: e_aberto is 0 and e_concluido is 1.
 */
namespace WK.Radar.Objetos
{
	public enum TipoSituacaoCalculo
	{
		e_aberto,
		e_concluido
	}
}
