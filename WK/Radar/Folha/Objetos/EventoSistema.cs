namespace WK.Radar.Folha.Objetos
{
	/// <summary>What an event (pay item) chosen in a field has: the code.</summary>
	public class EventoSistema
	{
		public ushort Id { get; set; }
	}
}
