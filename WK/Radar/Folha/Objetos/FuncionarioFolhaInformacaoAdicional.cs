using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Informações do funcionário para a folha de pagamento.
	/// </summary>
	public class FuncionarioFolhaInformacaoAdicional
	{
		public FuncionarioFolhaInformacaoAdicional()
		{
			Atestados = new List<AtestadoEmpregado>();
		}

		public FuncionarioFolhaInformacaoAdicional(Funcionario funcionario) : this()
		{
		}

		public List<AtestadoEmpregado> Atestados { get; set; }

		/// <summary>O funcionário destas informações (dado por Funcionario.GetInformacaoAdicional).</summary>
		[XmlIgnore]
		public Funcionario Funcionario { get; set; }

		/// <summary>Os períodos de estabilidade do empregado.</summary>
		public List<EstabilidadeEmpregado> Estabilidades { get; set; } = new List<EstabilidadeEmpregado>();

		public void AdicionaEstabilidade(IEnumerable<EstabilidadeEmpregado> estabilidades)
		{
			Estabilidades.AddRange(estabilidades);
		}

		public IEnumerable<EstabilidadeEmpregado> GetEstabilidades()
		{
			return Estabilidades;
		}

		public IEnumerable<AtestadoEmpregado> GetAtestados()
		{
			return Atestados;
		}

		public TipoContrato TipoContrato { get; set; }

		/// <summary>O início do primeiro período aquisitivo de férias (sem ele, a admissão).</summary>
		public DateTime InicioPeriodoAquisitivoFerias { get; set; }

		/// <summary>Recebe o adiantamento salarial (a folha de adiantamento).</summary>
		public bool RecebeAdiantamento { get; set; }

		/// <summary>Dias do contrato por prazo (0: sem prazo) e da sua prorrogação.</summary>
		public ushort DiasContrato { get; set; }
		public ushort DiasProrrogacaoContrato { get; set; }

		public List<Dependente> Dependentes { get; set; } = new List<Dependente>();

		public Dependente[] GetDependentes()
		{
			return Dependentes.ToArray();
		}

		/// <summary>O primeiro dependente com o nome; null se não há.</summary>
		public Dependente GetDependente(string nome)
		{
			return Dependentes.Find(d => d.Nome == nome);
		}

		public Dependente GetDependente(int id)
		{
			return Dependentes.Find(d => d.Id == id);
		}

		/// <summary>O histórico de salários, pela data de alteração.</summary>
		public List<Salario> Salarios { get; set; } = new List<Salario>();

		public Salario[] GetSalarios()
		{
			return Salarios.ToArray();
		}

		/// <summary>
		/// Põe no histórico uma cópia do salário (só os dados de Salario, também de um tipo derivado);
		/// o histórico continua pela data de alteração.
		/// </summary>
		public void AdicionaSalario(int indice, Salario salario)
		{
			Salarios.Insert(Math.Max(0, Math.Min(indice, Salarios.Count)), new Salario(salario));
			Salarios = Salarios.OrderBy(s => s.DataAlteracao).ToList();
		}

		/// <summary>O salário em vigor na data (o último alterado até ela); null se não há.</summary>
		public Salario GetSalarioData(DateTime data)
		{
			return Salarios.LastOrDefault(s => s.DataAlteracao <= data);
		}

		/// <summary>O salário em vigor no fim do mês; null se não há.</summary>
		public Salario GetSalarioPeriodo(MesAno periodo)
		{
			return GetSalarioData(periodo.DataFinal);
		}

		public TipoSalario GetTipoSalarioPeriodo(MesAno periodo)
		{
			Salario salario = GetSalarioPeriodo(periodo);
			return salario == null ? TipoSalario.Nenhum : salario.TipoSalario;
		}
	}
}
