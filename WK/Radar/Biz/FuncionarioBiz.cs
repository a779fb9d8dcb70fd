using System.Linq;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>Os funcionários da empresa (sem empresa no construtor: a aberta).</summary>
	public class FuncionarioBiz : RadarBiz
	{
		public FuncionarioBiz() : base(RadarInstance.EmpresaAtual) { }

		public FuncionarioBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>O funcionário do id; null se não há.</summary>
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

		/// <summary>Os funcionários que atendem a regra (null: todos), pelo código.</summary>
		public Funcionario[] Busca(IRegraFiltroFuncionario regra)
		{
			return Repositorio<Funcionario>().Busca(f => regra == null || regra.Atende(f)).OrderBy(f => f.Codigo).ToArray();
		}

		public void Grava(ref Funcionario funcionario)
		{
			Repositorio<Funcionario>().Grava(funcionario);
		}

		/// <summary>Quantos funcionários a empresa tem; os demitidos só contam com incluirDemitidos.</summary>
		public int VerificaQuantidadeFuncionarios(bool incluirDemitidos)
		{
			return Repositorio<Funcionario>().Busca(f => incluirDemitidos || !f.EstaDemitido()).Count;
		}
	}
}
