using System.ComponentModel;

namespace WK
{
	/// <summary>Como um valor é dado: em dinheiro ou em percentual (e, num desconto, em parcelas).</summary>
	public enum TipoValor
	{
		[Description("R$")]
		Moeda,
		Monetario = Moeda,
		Valor = Moeda,
		[Description("%")]
		Percentual,
		Porcentagem = Percentual,
		/// <summary>Em parcelas (o desconto de um empréstimo).</summary>
		[Description("Parcelas")]
		MesAno,
		Quantidade = MesAno,
		/// <summary>O valor de um benefício (alimentação, plano de saúde, seguro).</summary>
		Beneficio,
		/// <summary>Um número (dias, avos), sem moeda.</summary>
		Decimal
	}
}
