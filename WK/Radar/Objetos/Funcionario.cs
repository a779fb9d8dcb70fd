using System;
using System.Reflection;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// Employee of the company. The payroll information is kept with it, in the same record.
	/// </summary>
	public class Funcionario : FuncionarioSimplificado
	{
		/// <summary>What the screens call the employee.</summary>
		public static string DescricaoTela
		{
			get { return "empregado"; }
		}

		public static string DescricaoTelaUpper
		{
			get { return "Empregado"; }
		}

		public static string DescricaoTelaPlural
		{
			get { return "empregados"; }
		}

		public static string DescricaoTelaPluralUpper
		{
			get { return "Empregados"; }
		}

		public DateTime DataNascimento { get; set; }

		decimal salario;

		/// <summary>
		/// The salary in force today, from the payroll salary history; with no history, the one
		/// entered.
		/// </summary>
		public decimal Salario
		{
			get
			{
				var vigente = InformacaoFolha == null ? null : InformacaoFolha.GetSalarioData(DateTime.Today);
				return vigente != null ? vigente.ValorSalario : salario;
			}
			set { salario = value; }
		}

		/// <summary>
		/// The salary in force on the date, from the payroll salary history; with no salary in the
		/// history up to that date, today's (Salario).
		/// </summary>
		public decimal GetSalario(DateTime data)
		{
			Salario vigente = InformacaoFolha == null ? null : InformacaoFolha.GetSalarioData(data);
			return vigente != null ? vigente.ValorSalario : Salario;
		}

		public Funcionario()
		{
			DatasRescisaoComplementar = new DateTime[0];
		}

		/// <summary>
		/// A copy of the employee (the payroll information is the same object, not a copy).
		/// </summary>
		public Funcionario(Funcionario funcionario)
		{
			foreach (PropertyInfo p in typeof(Funcionario).GetProperties())
				if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0) p.SetValue(this, p.GetValue(funcionario, null), null);
			salario = funcionario.salario;
		}

		public FuncionarioFolhaInformacaoAdicional InformacaoFolha { get; set; }

		/// <summary>How often the employee is paid.</summary>
		public TipoPeriodoPagamento TipoPeriodoPagamento { get; set; }

		/// <summary>The reason for the dismissal, spelled out (empty if not dismissed).</summary>
		public string DescricaoMotivoDemissao { get; set; }

		public ushort IdSindicato { get; set; }

		public ushort IdEscala { get; set; }

		public ushort GetSindicato(DateTime data)
		{
			return IdSindicato;
		}

		public ushort GetEscala(DateTime data)
		{
			return IdEscala;
		}

		/// <summary>
		/// The module's additional information; the payroll one serves all payroll modules.
		/// </summary>
		public object GetInformacaoAdicional(Modulo modulo)
		{
			if (InformacaoFolha != null) InformacaoFolha.Funcionario = this;
			return InformacaoFolha;
		}

		/// <summary>The worker category (6: non-employee director, FGTS not mandatory).</summary>
		public ushort CodigoCategoria { get; set; }

		public DateTime[] DatasRescisaoComplementar { get; set; }

		public void SetInformacaoAdicional(Modulo modulo, object informacao)
		{
			InformacaoFolha = (FuncionarioFolhaInformacaoAdicional)informacao;
		}

		/// <summary>Driving licence; null if there is none.</summary>
		public CNH CNH { get; set; }

		/// <summary>Foreign worker's work card; null if there is none.</summary>
		public string CarteiraEstrangeira { get; set; }
		public DateTime DataChegadaPais { get; set; }
		public DateTime DataValidadeCarteiraEstrangeira { get; set; }

		/// <summary>
		/// Whether the work schedule changed between the dates. The company does not keep the
		/// employee's schedule history: the schedule never changes.
		/// </summary>
		public bool TrocouEscalaNoPeriodo(DateTime inicio, DateTime fim)
		{
			return false;
		}
	}
}
