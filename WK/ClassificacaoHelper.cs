using System;
using System.Linq;

namespace WK
{
	/// <summary>
	/// Classificações em níveis separados por ponto ("01.02.003"), cada nível com a largura do
	/// nível da máscara ("##.##.###").
	/// </summary>
	public static class ClassificacaoHelper
	{
		/// <summary>A máscara com '#' no lugar de cada dígito ("99.99" e "##.##" dão "##.##").</summary>
		public static string FormataMascara(string mascara)
		{
			if (mascara == null) return string.Empty;
			return new string(mascara.Select(c => char.IsDigit(c) || c == '#' ? '#' : c).ToArray());
		}

		/// <summary>
		/// Reescreve a classificação na máscara: cada nível com a largura do nível da máscara (zeros
		/// à esquerda). Um nível que não é número, ou níveis a mais que a máscara, ficam como estão.
		/// </summary>
		public static void TrocaClassificacao(string mascara, ref string classificacao)
		{
			if (string.IsNullOrEmpty(classificacao)) return;
			string[] niveisMascara = FormataMascara(mascara).Split('.');
			string[] niveis = classificacao.Split('.');
			for (int i = 0; i < niveis.Length && i < niveisMascara.Length; i++)
			{
				ulong valor;
				if (ulong.TryParse(niveis[i].Trim(), out valor)) niveis[i] = valor.ToString().PadLeft(niveisMascara[i].Length, '0');
			}
			classificacao = string.Join(".", niveis);
		}

		/// <summary>Verdadeiro quando a classificação cabe na máscara (níveis e larguras).</summary>
		public static bool CabeNaMascara(string mascara, string classificacao)
		{
			string[] niveisMascara = FormataMascara(mascara).Split('.');
			string[] niveis = (classificacao ?? string.Empty).Split('.');
			if (niveis.Length > niveisMascara.Length) return false;
			for (int i = 0; i < niveis.Length; i++)
				if (niveis[i].TrimStart('0').Length > niveisMascara[i].Length) return false;
			return true;
		}
	}
}
