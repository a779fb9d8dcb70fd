namespace WK.Radar.Objetos
{
	/// <summary>Um tipo de estabilidade no emprego (gestante, acidente de trabalho, CIPA...).</summary>
	public class TipoEstabilidade
	{
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }
	}
}
