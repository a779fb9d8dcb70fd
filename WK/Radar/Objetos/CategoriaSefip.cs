namespace WK.Radar.Objetos
{
	/// <summary>Worker category in the SEFIP (system table).</summary>
	public class CategoriaSefip
	{
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }
		/// <summary>
		/// The self-employed transporter (fretista), who reports the transporter type.
		/// </summary>
		public bool Fretista { get; set; }
	}
}
