namespace WK.Windows.Forms
{
	/// <summary>
	/// Campo da classificação ("01.02.003"). Mascara é a máscara dos níveis ("##.##.###"), que a tela
	/// usa para reescrever o que foi digitado (ClassificacaoHelper.TrocaClassificacao).
	/// </summary>
	public class ClassificacaoTextBox : WKTextBox
	{
		public string Mascara { get; set; }

		public bool MostrarMascaraSempre { get; set; }

		/// <summary>O texto do campo em branco na máscara.</summary>
		public string TextoNaoFormatado { get; set; }
	}
}
