namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// The provisions calculation (13th salary and vacation) for one competence of the company.
	/// </summary>
	public class CalculoProvisao
	{
		public uint Id { get; set; }
		public Competencia Competencia { get; set; }
	}
}
