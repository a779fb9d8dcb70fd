namespace WK.Radar.Objetos
{
	/// <summary>Os tipos de evento que um campo de eventos aceita (nenhum: todos).</summary>
	public enum TipoEvento
	{
	}
}
