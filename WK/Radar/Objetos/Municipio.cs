/*
 * Each entry has a ushort Id, a name and its UF (state abbreviation).
 */
namespace WK.Radar.Objetos
{
	/// <summary>Municipality (system table).</summary>
	public class Municipio
	{
		public ushort Id { get; set; }
		public string Nome { get; set; }
		public string UF { get; set; }
	}
}
