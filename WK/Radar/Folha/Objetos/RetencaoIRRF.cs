namespace WK.Radar.Folha.Objetos
{
	/// <summary>Income tax withholding code (system table).</summary>
	public class RetencaoIRRF
	{
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }
	}
}
