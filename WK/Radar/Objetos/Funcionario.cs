using System;
using System.Reflection;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// Empregado da empresa. As informações da folha ficam junto dele, no mesmo registro.
	/// </summary>
	public class Funcionario : FuncionarioSimplificado
	{
		/// <summary>Como a tela chama o funcionário.</summary>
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
		/// O salário em vigor hoje, pelo histórico de salários da folha; sem histórico, o informado.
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
		/// O salário em vigor na data, pelo histórico de salários da folha; sem salário no histórico
		/// até ela, o de hoje (Salario).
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

		/// <summary>Uma cópia do funcionário (as informações da folha são as mesmas).</summary>
		public Funcionario(Funcionario funcionario)
		{
			foreach (PropertyInfo p in typeof(Funcionario).GetProperties())
				if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0) p.SetValue(this, p.GetValue(funcionario, null), null);
			salario = funcionario.salario;
		}

		public FuncionarioFolhaInformacaoAdicional InformacaoFolha { get; set; }

		/// <summary>De quanto em quanto tempo recebe.</summary>
		public TipoPeriodoPagamento TipoPeriodoPagamento { get; set; }

		/// <summary>O motivo da demissão, por extenso (vazio se não foi demitido).</summary>
		public string DescricaoMotivoDemissao { get; set; }

		public ushort IdSindicato { get; set; }

		public ushort IdEscala { get; set; }

		/// <summary>O sindicato do empregado na data.</summary>
		public ushort GetSindicato(DateTime data)
		{
			return IdSindicato;
		}

		/// <summary>A escala de trabalho do empregado na data.</summary>
		public ushort GetEscala(DateTime data)
		{
			return IdEscala;
		}

		/// <summary>
		/// As informações adicionais do módulo; as da folha servem a todos os módulos da folha.
		/// </summary>
		public object GetInformacaoAdicional(Modulo modulo)
		{
			if (InformacaoFolha != null) InformacaoFolha.Funcionario = this;
			return InformacaoFolha;
		}

		/// <summary>A categoria do trabalhador (6: diretor não empregado, sem FGTS obrigatório).</summary>
		public ushort CodigoCategoria { get; set; }

		/// <summary>As datas das rescisões complementares do empregado.</summary>
		public DateTime[] DatasRescisaoComplementar { get; set; }

		public void SetInformacaoAdicional(Modulo modulo, object informacao)
		{
			InformacaoFolha = (FuncionarioFolhaInformacaoAdicional)informacao;
		}

		/// <summary>Carteira de habilitação; null se não tem.</summary>
		public CNH CNH { get; set; }

		/// <summary>Carteira de trabalho de estrangeiro; null se não tem.</summary>
		public string CarteiraEstrangeira { get; set; }
		public DateTime DataChegadaPais { get; set; }
		public DateTime DataValidadeCarteiraEstrangeira { get; set; }

		/// <summary>
		/// Se a escala de trabalho mudou entre as datas. A empresa não guarda o histórico de escalas
		/// do empregado: a escala não muda.
		/// </summary>
		public bool TrocouEscalaNoPeriodo(DateTime inicio, DateTime fim)
		{
			return false;
		}
	}
}
