namespace WK.Radar.Objetos
{
	/// <summary>SEFIP occurrence (exposure to a harmful agent; system table).</summary>
	public class OcorrenciaSefip
	{
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }
	}
}
