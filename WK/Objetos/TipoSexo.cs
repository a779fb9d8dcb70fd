/*
 * Sex of a person; Feminino is value 0, the default.
 */
namespace WK.Objetos
{
	public enum TipoSexo
	{
		Feminino,
		Masculino
	}
}
