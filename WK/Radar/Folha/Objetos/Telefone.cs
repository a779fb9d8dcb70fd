/*
 * Phone number held as area code (DDD), number and extension.
 */
namespace WK.Radar.Folha.Objetos
{
	public class Telefone
	{
		public ushort DDD { get; set; }
		public string Numero { get; set; }
		public uint Ramal { get; set; }
	}
}
