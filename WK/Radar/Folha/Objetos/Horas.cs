namespace WK.Radar.Folha.Objetos
{
	/// <summary>An amount of hours (and minutes).</summary>
	public class Horas
	{
		public int Hora { get; set; }

		public int Minuto { get; set; }

		/// <summary>The hours with the minutes as a fraction (7:30 gives 7.5).</summary>
		public double TotalHoras
		{
			get { return Hora + Minuto / 60.0; }
		}
	}
}
