namespace WK.Radar.Objetos
{
	/// <summary>
	/// How the records of a register are accessed: by classification (in the mask, "##.##.###"),
	/// by a typed own code or by the suggested code.
	/// </summary>
	public class FormasAcesso
	{
		public string MascaraClassificacao { get; set; } = "##.##.###";
		public bool UtilizaCodigoProprio { get; set; }
		public bool UtilizaClassificacao { get; set; } = true;
	}
}
