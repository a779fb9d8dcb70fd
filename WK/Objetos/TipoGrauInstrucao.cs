/*
 * Levels of schooling; three carry Description attributes with display text, Analfabeto none.
 */
using System.ComponentModel;

namespace WK.Objetos
{
	public enum TipoGrauInstrucao
	{
		Analfabeto,
		[Description("Ensino Fundamental")]
		Fundamental,
		[Description("Ensino Médio")]
		Medio,
		[Description("Ensino Superior")]
		Superior
	}
}
