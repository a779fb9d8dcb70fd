using System.ComponentModel;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>A base sobre a qual um percentual é calculado.</summary>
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
		[Description("Líquido Rescisão")]
		LiquidoRescisao,
		[Description("Remuneração Mês Rescisão")]
		RemuneracaoMesRescisao
	}
}
