namespace WK.Radar.Objetos
{
	/// <summary>
	/// Standard text of an entry; a '*' in the description is filled in with each entry's complement.
	/// The code is the number (Id); the module is the group it belongs to.
	/// </summary>
	public class Historico
	{
		public ushort Id { get; set; }

		public string Codigo
		{
			get { return Id.ToString(); }
		}

		public string Descricao { get; set; }
		public Modulo Modulo { get; set; }
	}
}
