/*
 * Nationality: Brasileira is value 0, the default; Estrangeira is 1.
 */
namespace WK.Objetos
{
	public enum TipoNacionalidade
	{
		Brasileira,
		Estrangeira
	}
}
