/*
 * Reads from the company's repository the employee sheets of one calculation, matching each
 * sheet's IdCalculo to the calculation's Id, and wraps them in a collection.
 */
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The employees' sheets computed in each calculation.</summary>
	public class FolhaFuncionarioBiz : RadarBiz
	{
		public FolhaFuncionarioBiz(AbreEmpresaResult empresa) : base(empresa) { }

		public FolhaFuncionarioCollection Busca(Calculo calculo)
		{
			return new FolhaFuncionarioCollection(Repositorio<FolhaFuncionario>().Busca(f => f.IdCalculo == calculo.Id));
		}
	}
}
