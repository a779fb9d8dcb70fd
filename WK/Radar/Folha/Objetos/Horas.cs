namespace WK.Radar.Folha.Objetos
{
	/// <summary>Uma quantidade de horas (e minutos).</summary>
	public class Horas
	{
		public int Hora { get; set; }

		public int Minuto { get; set; }

		/// <summary>As horas com os minutos em fração (7:30 dá 7,5).</summary>
		public double TotalHoras
		{
			get { return Hora + Minuto / 60.0; }
		}
	}
}
