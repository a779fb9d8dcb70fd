namespace WK
{
	/// <summary>Funções de texto dos lançamentos.</summary>
	public static class Texto
	{
		/// <summary>
		/// O texto do histórico com o complemento no lugar do '*'; sem '*', o complemento vai ao fim.
		/// </summary>
		public static string MontaComplemento(string mascara, string complemento)
		{
			complemento = complemento ?? "";
			int posicao = mascara.IndexOf('*');
			if (posicao >= 0) return mascara.Substring(0, posicao) + complemento + mascara.Substring(posicao + 1);
			return complemento.Length == 0 ? mascara : mascara + " " + complemento;
		}
	}
}
