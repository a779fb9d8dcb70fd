using System.Linq;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>The company's employees (with no company in the constructor: the open one).</summary>
	public class FuncionarioBiz : RadarBiz
	{
		public FuncionarioBiz() : base(RadarInstance.EmpresaAtual) { }

		public FuncionarioBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>The employee with the id; null if there is none.</summary>
		public Funcionario Le(uint id)
		{
			return Repositorio<Funcionario>().Le(f => f.Id == id);
		}

		public FuncionarioSimplificado LeSimplificado(uint id)
		{
			Funcionario funcionario = Le(id);
			return funcionario == null ? null : new FuncionarioSimplificado(funcionario);
		}

		public Funcionario[] Busca(FuncionarioFiltro filtro)
		{
			return Busca((IRegraFiltroFuncionario)filtro);
		}

		/// <summary>The employees that meet the rule (null: all), ordered by code.</summary>
		public Funcionario[] Busca(IRegraFiltroFuncionario regra)
		{
			return Repositorio<Funcionario>().Busca(f => regra == null || regra.Atende(f)).OrderBy(f => f.Codigo).ToArray();
		}

		public void Grava(ref Funcionario funcionario)
		{
			Repositorio<Funcionario>().Grava(funcionario);
		}

		/// <summary>
		/// How many employees the company has; dismissed ones count only with incluirDemitidos.
		/// </summary>
		public int VerificaQuantidadeFuncionarios(bool incluirDemitidos)
		{
			return Repositorio<Funcionario>().Busca(f => incluirDemitidos || !f.EstaDemitido()).Count;
		}
	}
}
