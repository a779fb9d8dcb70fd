using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// How the termination statement treats items and deductions without data (not calculated).
	/// </summary>
	public enum TipoTratamentoVerbaRescisoriaValorZerado
	{
		/// <summary>They appear in the statement with value zero.</summary>
		[Description("Atribuir valor zerado")]
		ATRIBUIR_VALOR_ZERADO_E_MANTER,
		/// <summary>They are left out of the statement: only the calculated ones appear.</summary>
		[Description("Não demonstrar")]
		ATRIBUIR_VALOR_APENAS_ZERADOS
	}
}
