using System;
using System.Globalization;

namespace WK
{
	/// <summary>
	/// The code of a record of the month: the month and year (MMyy) and the position, written
	/// "MMyy-PPPPPP" (mask "####-######"). "0000-000000" is the empty code.
	/// </summary>
	public class ChaveComposta
	{
		public ChaveComposta()
		{
		}

		public ChaveComposta(MesAno mesAno, uint posicao)
		{
			MesAno = mesAno;
			Posicao = posicao;
		}

		public MesAno MesAno { get; set; }

		public uint Posicao { get; set; }

		/// <summary>Reads "MMyy-PPPPPP"; other text, or a month above 12, throws FormatException.</summary>
		public static ChaveComposta Parse(string texto)
		{
			ChaveComposta chave;
			if (!TryParse(texto, out chave)) throw new FormatException("O código \"" + texto + "\" é inválido.");
			return chave;
		}

		public static bool TryParse(string texto, out ChaveComposta chave)
		{
			chave = null;
			string[] partes = (texto ?? "").Trim().Split('-');
			uint mesAno, posicao;
			if (partes.Length != 2 || partes[0].Length != 4 || partes[1].Length == 0 || partes[1].Length > 6
				|| !uint.TryParse(partes[0], NumberStyles.None, CultureInfo.InvariantCulture, out mesAno)
				|| !uint.TryParse(partes[1], NumberStyles.None, CultureInfo.InvariantCulture, out posicao)
				|| mesAno / 100 > 12)
				return false;
			chave = new ChaveComposta(mesAno == 0 ? MesAno.MinValue : new MesAno((int)(mesAno / 100), 2000 + (int)(mesAno % 100)), posicao);
			return true;
		}

		public override string ToString()
		{
			return MesAno.Mes.ToString("00") + (MesAno.Ano % 100).ToString("00") + "-" + Posicao.ToString("000000");
		}

		public override bool Equals(object obj)
		{
			ChaveComposta outra = obj as ChaveComposta;
			return outra != null && outra.MesAno == MesAno && outra.Posicao == Posicao;
		}

		public override int GetHashCode()
		{
			return MesAno.GetHashCode() * 31 + (int)Posicao;
		}

		/// <summary>Two codes are equal when they have the same value (Equals), not the same object.</summary>
		public static bool operator ==(ChaveComposta a, ChaveComposta b)
		{
			return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
		}

		public static bool operator !=(ChaveComposta a, ChaveComposta b)
		{
			return !(a == b);
		}
	}
}
