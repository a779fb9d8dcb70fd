using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Group of events (pay items): the ids of the events that make it up.</summary>
	public class GrupoEventos
	{
		public ushort Id { get; set; }
		public TipoGrupoEventos TipoGrupoEventos { get; set; }
		public string Descricao { get; set; }
		public List<ushort> Eventos { get; set; } = new List<ushort>();
	}
}
