namespace WK.Radar.Folha.Objetos
{
	/// <summary>O que um evento (rubrica) escolhido num campo tem: o código.</summary>
	public class EventoSistema
	{
		public ushort Id { get; set; }
	}
}
