using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// O tipo da rescisão. São bits distintos (as telas testam combinações com &amp;); os nomes que as
	/// partes escrevem de dois modos (Padrao/Normal, Simulacao/Simulada) são o mesmo valor.
	/// </summary>
	public enum TipoRescisao
	{
		/// <summary>Rescisão nova, ainda sem tipo.</summary>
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
		/// <summary>Rescisão registrada sem cálculo (não há valores a ver).</summary>
		[Description("Não Calculada")]
		NAUT = 1 << 4,
		/// <summary>Rescisão cancelada: tem cálculo e documentos, mas não médias nem GRRF.</summary>
		[Description("Cancelada")]
		CAN = 1 << 5
	}
}
