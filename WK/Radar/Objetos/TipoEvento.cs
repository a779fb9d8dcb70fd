namespace WK.Radar.Objetos
{
	/// <summary>The event types an event field accepts (none: all).</summary>
	public enum TipoEvento
	{
	}
}
