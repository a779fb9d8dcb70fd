using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Como o termo de rescisão trata as verbas e deduções sem informação (não calculadas).</summary>
	public enum TipoTratamentoVerbaRescisoriaValorZerado
	{
		/// <summary>Aparecem no termo com valor zero.</summary>
		[Description("Atribuir valor zerado")]
		ATRIBUIR_VALOR_ZERADO_E_MANTER,
		/// <summary>Ficam fora do termo: só as calculadas aparecem.</summary>
		[Description("Não demonstrar")]
		ATRIBUIR_VALOR_APENAS_ZERADOS
	}
}
