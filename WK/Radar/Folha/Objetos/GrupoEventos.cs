using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Grupo de eventos (rubricas): os ids dos eventos que o formam.</summary>
	public class GrupoEventos
	{
		public ushort Id { get; set; }
		public TipoGrupoEventos TipoGrupoEventos { get; set; }
		public string Descricao { get; set; }
		public List<ushort> Eventos { get; set; } = new List<ushort>();
	}
}
