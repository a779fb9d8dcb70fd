namespace WK.Radar.Objetos
{
	/// <summary>A branch (establishment) of the company.</summary>
	public class Filial
	{
		public ushort Id { get; set; }
		public string Nome { get; set; }

		/// <summary>A deactivated branch: its employees are left out of collective processes.</summary>
		public bool Inativa { get; set; }
	}
}
