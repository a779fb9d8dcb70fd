/*
 * Three access forms, numbered 0 to 2 in declaration order.
 */
namespace WK.Radar.Objetos
{
	public enum TipoFormaAcesso
	{
		Classificacao,
		CodigoProprio,
		PIS_CPF
	}
}
