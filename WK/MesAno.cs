using System;
using System.Globalization;

namespace WK
{
	/// <summary>
	/// A month of a year (the competence), written "MM/yyyy". MinValue (00/0000) is the unset
	/// month.
	/// </summary>
	public struct MesAno : IComparable
	{
		public static readonly MesAno MinValue = new MesAno();

		public MesAno(int mes, int ano) : this()
		{
			Mes = (byte)mes;
			Ano = (ushort)ano;
		}

		public MesAno(DateTime data) : this(data.Month, data.Year) { }

		public byte Mes { get; set; }

		public ushort Ano { get; set; }

		/// <summary>
		/// Reads "MM/yyyy"; month 00 is accepted (and gives an invalid month), a month above 12 or
		/// any other text throws FormatException.
		/// </summary>
		public static MesAno Parse(string texto)
		{
			string[] partes = (texto ?? "").Trim().Split('/');
			int mes, ano;
			if (partes.Length != 2 || !int.TryParse(partes[0], NumberStyles.None, CultureInfo.InvariantCulture, out mes)
				|| !int.TryParse(partes[1], NumberStyles.None, CultureInfo.InvariantCulture, out ano) || mes > 12 || ano > 9999)
				throw new FormatException("O mês ano \"" + texto + "\" é inválido.");
			return new MesAno(mes, ano);
		}

		/// <summary>The first day of the month; DateTime.MinValue for MinValue.</summary>
		public DateTime DataInicial
		{
			get { return this == MinValue ? DateTime.MinValue : new DateTime(Ano, Mes, 1); }
		}

		/// <summary>The last day of the month; DateTime.MinValue for MinValue.</summary>
		public DateTime DataFinal
		{
			get { return this == MinValue ? DateTime.MinValue : new DateTime(Ano, Mes, DateTime.DaysInMonth(Ano, Mes)); }
		}

		/// <summary>The month that many months later (earlier, if negative).</summary>
		public MesAno Adiciona(int meses)
		{
			int total = Ano * 12 + Mes - 1 + meses;
			return new MesAno(total % 12 + 1, total / 12);
		}

		public static MesAno Max(MesAno a, MesAno b)
		{
			return a > b ? a : b;
		}

		public static MesAno Min(MesAno a, MesAno b)
		{
			return a < b ? a : b;
		}

		public int CompareTo(object obj)
		{
			MesAno outro = (MesAno)obj;
			return this < outro ? -1 : this > outro ? 1 : 0;
		}

		public static bool operator <(MesAno a, MesAno b)
		{
			return a.Ano < b.Ano || a.Ano == b.Ano && a.Mes < b.Mes;
		}

		public static bool operator >(MesAno a, MesAno b)
		{
			return b < a;
		}

		public static bool operator <=(MesAno a, MesAno b)
		{
			return !(b < a);
		}

		public static bool operator >=(MesAno a, MesAno b)
		{
			return !(a < b);
		}

		public static bool operator ==(MesAno a, MesAno b)
		{
			return a.Mes == b.Mes && a.Ano == b.Ano;
		}

		public static bool operator !=(MesAno a, MesAno b)
		{
			return !(a == b);
		}

		public override bool Equals(object obj)
		{
			return obj is MesAno && this == (MesAno)obj;
		}

		public override int GetHashCode()
		{
			return Ano * 13 + Mes;
		}

		/// <summary>With mesAbreviado, the short month name ("fev/2027"); otherwise "MM/yyyy".</summary>
		public string ToString(bool mesAbreviado)
		{
			if (!mesAbreviado || this == MinValue) return ToString();
			return DataInicial.ToString("MMM", CultureInfo.CurrentCulture) + "/" + Ano.ToString("0000");
		}

		public override string ToString()
		{
			return Mes.ToString("00") + "/" + Ano.ToString("0000");
		}
	}
}
