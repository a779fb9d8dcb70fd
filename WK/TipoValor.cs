using System.ComponentModel;

namespace WK
{
	/// <summary>How a value is given: money or percentage (and, for a deduction, instalments).</summary>
	public enum TipoValor
	{
		[Description("R$")]
		Moeda,
		Monetario = Moeda,
		Valor = Moeda,
		[Description("%")]
		Percentual,
		Porcentagem = Percentual,
		/// <summary>In instalments (the deduction of a loan).</summary>
		[Description("Parcelas")]
		MesAno,
		Quantidade = MesAno,
		/// <summary>The value of a benefit (meals, health plan, insurance).</summary>
		Beneficio,
		/// <summary>A plain number (days, twelfths), without currency.</summary>
		Decimal
	}
}
