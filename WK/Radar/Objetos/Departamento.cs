/*
 * Department record: a ushort Id and its description, nothing more.
 */
namespace WK.Radar.Objetos
{
	public class Departamento
	{
		public ushort Id { get; set; }
		public string Descricao { get; set; }
	}
}
