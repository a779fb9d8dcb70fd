namespace WK.Radar.Objetos
{
	/// <summary>A type of job stability (pregnancy, work accident, CIPA...).</summary>
	public class TipoEstabilidade
	{
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }
	}
}
