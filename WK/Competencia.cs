namespace WK
{
	/// <summary>
	/// Competência: o mês e o ano a que um cálculo se refere. MinValue (mês e ano zero, o valor
	/// padrão) é a competência não informada, mostrada como "00/0000".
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

		public int Mes { get; set; }

		public int Ano { get; set; }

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

		public MesAno ParaMesAno()
		{
			return new MesAno(Mes, Ano);
		}

		public override string ToString()
		{
			return Mes.ToString("00") + "/" + Ano.ToString("0000");
		}
	}
}
