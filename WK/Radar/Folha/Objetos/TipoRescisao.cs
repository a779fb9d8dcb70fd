using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// The termination type. The values are distinct bits (screens test combinations with &amp;);
	/// the names the parts write two ways (Padrao/Normal, Simulacao/Simulada) are one value.
	/// </summary>
	public enum TipoRescisao
	{
		/// <summary>New termination, with no type yet.</summary>
		[Description("Não definida")]
		NaoSe = 0,
		[Description("Normal")]
		Normal = 1,
		Padrao = Normal,
		[Description("Complementar")]
		Complementar = 1 << 1,
		[Description("Composição de Valores")]
		Composicao = 1 << 2,
		[Description("Simulada")]
		Simulada = 1 << 3,
		Simulacao = Simulada,
		/// <summary>
		/// Termination registered without a calculation (there are no values to see).
		/// </summary>
		[Description("Não Calculada")]
		NAUT = 1 << 4,
		/// <summary>
		/// Cancelled termination: it has a calculation and documents, but no averages or GRRF.
		/// </summary>
		[Description("Cancelada")]
		CAN = 1 << 5
	}
}
