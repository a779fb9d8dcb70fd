/*
 * Street types; Nenhum is an alias of Nulo, both value 0.
 */
using System.ComponentModel;

namespace WK.Objetos
{
	public enum TipoLogradouro
	{
		[Description("(Nenhum)")]
		Nulo,
		Nenhum = Nulo,
		Rua,
		Avenida,
		[Description("Praça")]
		Praca,
		Travessa,
		Alameda,
		Rodovia,
		Estrada
	}
}
