using System;
using System.Globalization;

namespace WK
{
	/// <summary>
	/// Um mês de um ano (a competência), escrito "MM/yyyy". MinValue (00/0000) é o mês não
	/// informado.
	/// </summary>
	public struct MesAno : IComparable
	{
		public static readonly MesAno MinValue = new MesAno();

		public MesAno(int mes, int ano) : this()
		{
			Mes = (byte)mes;
			Ano = (ushort)ano;
		}

		/// <summary>O mês da data.</summary>
		public MesAno(DateTime data) : this(data.Month, data.Year) { }

		public byte Mes { get; set; }

		public ushort Ano { get; set; }

		/// <summary>
		/// Lê "MM/yyyy"; o mês 00 é aceito (e dá um mês inválido), um mês acima de 12 ou outro
		/// texto dão FormatException.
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

		/// <summary>O primeiro dia do mês; DateTime.MinValue para MinValue.</summary>
		public DateTime DataInicial
		{
			get { return this == MinValue ? DateTime.MinValue : new DateTime(Ano, Mes, 1); }
		}

		/// <summary>O último dia do mês; DateTime.MinValue para MinValue.</summary>
		public DateTime DataFinal
		{
			get { return this == MinValue ? DateTime.MinValue : new DateTime(Ano, Mes, DateTime.DaysInMonth(Ano, Mes)); }
		}

		/// <summary>O mês meses depois (antes, se negativo).</summary>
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

		/// <summary>Com mesAbreviado, o nome do mês abreviado ("fev/2027"); senão "MM/yyyy".</summary>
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
