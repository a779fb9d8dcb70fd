using System;
using System.Linq;

namespace WK
{
	/// <summary>
	/// Classifications in levels separated by dots ("01.02.003"), each level as wide as the
	/// matching level of the mask ("##.##.###").
	/// </summary>
	public static class ClassificacaoHelper
	{
		/// <summary>The mask with '#' for each digit ("99.99" and "##.##" both give "##.##").</summary>
		public static string FormataMascara(string mascara)
		{
			if (mascara == null) return string.Empty;
			return new string(mascara.Select(c => char.IsDigit(c) || c == '#' ? '#' : c).ToArray());
		}

		/// <summary>
		/// Each level is padded with leading zeros to the width of its mask level. A level that is
		/// not a number, and levels beyond those of the mask, are left as they are.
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

		/// <summary>True when the classification fits the mask (levels and widths).</summary>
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
