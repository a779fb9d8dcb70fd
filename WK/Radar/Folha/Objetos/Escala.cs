namespace WK.Radar.Folha.Objetos
{
	/// <summary>Uma escala de trabalho: as horas do mês e as do descanso semanal remunerado (DSR).</summary>
	public class Escala
	{
		public ushort Id { get; set; }

		public string Descricao { get; set; }

		public Horas HorasMes { get; set; } = new Horas();

		public Horas HorasDSR { get; set; } = new Horas();
	}
}
