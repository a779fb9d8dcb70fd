namespace WK
{
	/// <summary>Text helpers for entries (lançamentos).</summary>
	public static class Texto
	{
		/// <summary>
		/// The description text with the complement in place of the '*'; without a '*', the
		/// complement goes at the end.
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
