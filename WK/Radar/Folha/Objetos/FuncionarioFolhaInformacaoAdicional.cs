using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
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

		/// <summary>
		/// The employee this information belongs to (set by Funcionario.GetInformacaoAdicional).
		/// </summary>
		[XmlIgnore]
		public Funcionario Funcionario { get; set; }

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

		/// <summary>
		/// The start of the first vacation accrual period (without it, the hiring date).
		/// </summary>
		public DateTime InicioPeriodoAquisitivoFerias { get; set; }

		/// <summary>Receives the salary advance (the advance payroll).</summary>
		public bool RecebeAdiantamento { get; set; }

		/// <summary>Days of the fixed-term contract (0: no term) and of its extension.</summary>
		public ushort DiasContrato { get; set; }
		public ushort DiasProrrogacaoContrato { get; set; }

		public List<Dependente> Dependentes { get; set; } = new List<Dependente>();

		public Dependente[] GetDependentes()
		{
			return Dependentes.ToArray();
		}

		/// <summary>The first dependent with the name; null if none.</summary>
		public Dependente GetDependente(string nome)
		{
			return Dependentes.Find(d => d.Nome == nome);
		}

		public Dependente GetDependente(int id)
		{
			return Dependentes.Find(d => d.Id == id);
		}

		/// <summary>The salary history, by change date.</summary>
		public List<Salario> Salarios { get; set; } = new List<Salario>();

		public Salario[] GetSalarios()
		{
			return Salarios.ToArray();
		}

		/// <summary>
		/// Puts a copy of the salary in the history (only the Salario data, also from a derived
		/// type); the history stays ordered by change date.
		/// </summary>
		public void AdicionaSalario(int indice, Salario salario)
		{
			Salarios.Insert(Math.Max(0, Math.Min(indice, Salarios.Count)), new Salario(salario));
			Salarios = Salarios.OrderBy(s => s.DataAlteracao).ToList();
		}

		/// <summary>
		/// The salary in force on the date (the last one changed up to it); null if none.
		/// </summary>
		public Salario GetSalarioData(DateTime data)
		{
			return Salarios.LastOrDefault(s => s.DataAlteracao <= data);
		}

		/// <summary>The salary in force at the end of the month; null if none.</summary>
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
