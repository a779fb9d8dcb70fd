namespace WK.Radar.Objetos
{
	/// <summary>FPAS code (system table).</summary>
	public class CodigoFPAS
	{
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }
	}
}
