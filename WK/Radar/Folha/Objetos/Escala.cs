namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// A work schedule: the hours of the month and those of the paid weekly rest (DSR).
	/// </summary>
	public class Escala
	{
		public ushort Id { get; set; }

		public string Descricao { get; set; }

		public Horas HorasMes { get; set; } = new Horas();

		public Horas HorasDSR { get; set; } = new Horas();
	}
}
