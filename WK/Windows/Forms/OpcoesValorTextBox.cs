namespace WK.Windows.Forms
{
	/// <summary>What WKValorTextBox offers besides the number.</summary>
	public enum OpcoesValorTextBox
	{
		Nenhuma,
		/// <summary>The number alone, with the decimal comma.</summary>
		NumerosComVirgula = Nenhuma,
		/// <summary>The button that switches the value between reais and percentage (TipoValor).</summary>
		TipoValor,
		/// <summary>A total value or a percentage of a base: it also switches between reais and percentage.</summary>
		ValorTotal,
		/// <summary>The number with its decimal places, in reais or as a percentage, as with TipoValor.</summary>
		Decimais = TipoValor
	}
}
