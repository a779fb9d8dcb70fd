namespace WK.Windows.Forms
{
	/// <summary>
	/// Classification field ("01.02.003"). Mascara is the mask of the levels ("##.##.###"), which
	/// the screen uses to rewrite what was typed (ClassificacaoHelper.TrocaClassificacao).
	/// </summary>
	public class ClassificacaoTextBox : WKTextBox
	{
		public string Mascara { get; set; }

		public bool MostrarMascaraSempre { get; set; }

		/// <summary>The field's text when blank in the mask.</summary>
		public string TextoNaoFormatado { get; set; }
	}
}
