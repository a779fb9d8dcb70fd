namespace WK.Radar.Objetos
{
	/// <summary>
	/// Como os registros de um cadastro são acessados: pela classificação (na máscara, "##.##.###"),
	/// pelo código próprio digitado ou pelo código sugerido.
	/// </summary>
	public class FormasAcesso
	{
		public string MascaraClassificacao { get; set; } = "##.##.###";
		public bool UtilizaCodigoProprio { get; set; }
		public bool UtilizaClassificacao { get; set; } = true;
	}
}
