using System;

namespace WK
{
	/// <summary>
	/// The month and year a calculation refers to. MinValue (month and year zero, the default
	/// value) is the unset competence, shown as "00/0000".
	/// </summary>
	public struct Competencia
	{
		public static readonly Competencia MinValue = new Competencia();

		public Competencia(int mes, int ano)
		{
			Mes = mes;
			Ano = ano;
		}

		public Competencia(MesAno mesAno) : this(mesAno.Mes, mesAno.Ano) { }

		/// <summary>The date's month; DateTime.MinValue gives MinValue.</summary>
		public Competencia(DateTime data) : this(data == DateTime.MinValue ? 0 : data.Month, data == DateTime.MinValue ? 0 : data.Year) { }

		public int Mes { get; set; }

		public int Ano { get; set; }

		/// <summary>The first day of the month; DateTime.MinValue for MinValue.</summary>
		public DateTime DataInicial
		{
			get { return ParaMesAno().DataInicial; }
		}

		/// <summary>The last day of the month; DateTime.MinValue for MinValue.</summary>
		public DateTime DataFinal
		{
			get { return ParaMesAno().DataFinal; }
		}

		public MesAno ParaMesAno()
		{
			return new MesAno(Mes, Ano);
		}

		public static bool operator <(Competencia a, Competencia b)
		{
			return a.Ano < b.Ano || a.Ano == b.Ano && a.Mes < b.Mes;
		}

		public static bool operator >(Competencia a, Competencia b)
		{
			return b < a;
		}

		public static bool operator <=(Competencia a, Competencia b)
		{
			return !(b < a);
		}

		public static bool operator >=(Competencia a, Competencia b)
		{
			return !(a < b);
		}

		public static bool operator ==(Competencia a, Competencia b)
		{
			return a.Mes == b.Mes && a.Ano == b.Ano;
		}

		public static bool operator !=(Competencia a, Competencia b)
		{
			return !(a == b);
		}

		public override bool Equals(object obj)
		{
			return obj is Competencia && this == (Competencia)obj;
		}

		public override int GetHashCode()
		{
			return Ano * 100 + Mes;
		}

		public override string ToString()
		{
			return Mes.ToString("00") + "/" + Ano.ToString("0000");
		}
	}
}
