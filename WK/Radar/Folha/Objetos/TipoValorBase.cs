/*
 * Base a percentage is calculated on; values run from zero in declaration order, and each
 * Description is the text shown.
 */
using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The base a percentage is calculated on.</summary>
	public enum TipoValorBase
	{
		[Description("Nenhum")]
		Nenhum,
		[Description("Piso ou Salário Mínimo")]
		PisoOuSalarioMinimo,
		[Description("Salário Contratual")]
		SalarioContratual,
		[Description("Salário Mínimo")]
		SalarioMinimo,
		[Description("Salário Mensal")]
		SalarioMensal,
		[Description("Remuneração")]
		Remuneracao,
		/// <summary>
		/// LiquidoRescisao and RemuneracaoMesRescisao are bases taken from the termination.
		/// </summary>
		[Description("Líquido Rescisão")]
		LiquidoRescisao,
		[Description("Remuneração Mês Rescisão")]
		RemuneracaoMesRescisao
	}
}
