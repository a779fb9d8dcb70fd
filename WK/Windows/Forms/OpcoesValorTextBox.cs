namespace WK.Windows.Forms
{
	/// <summary>O que o WKValorTextBox oferece além do número.</summary>
	public enum OpcoesValorTextBox
	{
		Nenhuma,
		/// <summary>Só o número, com a vírgula decimal.</summary>
		NumerosComVirgula = Nenhuma,
		/// <summary>Só o número, com as casas decimais.</summary>
		Decimais = Nenhuma,
		/// <summary>O botão que troca o valor entre reais e percentual (TipoValor).</summary>
		TipoValor,
		/// <summary>Um valor total ou o percentual de uma base: também troca entre reais e percentual.</summary>
		ValorTotal
	}
}
