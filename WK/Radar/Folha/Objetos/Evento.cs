namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Evento (rubrica) da folha. IdPadrao é o evento do sistema de que ele vem (0: nenhum).
	/// </summary>
	public class Evento : EventoSistema
	{
		public ushort IdPadrao { get; set; }
		public string Descricao { get; set; }
		public bool Inativo { get; set; }
	}
}
