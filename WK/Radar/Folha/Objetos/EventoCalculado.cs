namespace WK.Radar.Folha.Objetos
{
	/// <summary>Um valor da folha do empregado: o evento (rubrica), a referência (dias, horas...) e o valor.</summary>
	public class EventoCalculado
	{
		public string Descricao { get; set; }
		public decimal Referencia { get; set; }
		public decimal Valor { get; set; }
	}
}
