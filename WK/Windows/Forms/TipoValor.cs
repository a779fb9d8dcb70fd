using System.ComponentModel;

namespace WK.Windows.Forms
{
	public enum TipoValor
	{
		/// <summary>Um valor em reais ("R$").</summary>
		[Description("R$")]
		Moeda,
		Valor = Moeda,
		[Description("%")]
		Percentual,
		[Description("Mês/Ano")]
		MesAno,
		/// <summary>Em parcelas (o desconto de um empréstimo).</summary>
		Quantidade = MesAno
	}
}
