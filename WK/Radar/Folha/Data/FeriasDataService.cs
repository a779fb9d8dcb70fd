using System.Collections.Generic;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Data
{
	/// <summary>Os períodos de férias da empresa.</summary>
	public class FeriasDataService
	{
		/// <summary>Os períodos dos funcionários do filtro.</summary>
		public IEnumerable<Ferias> Busca(AbreEmpresaResult empresa, FeriasFiltro filtro)
		{
			return new Repositorio<Ferias>(empresa).Busca(f => filtro.Funcionarios.Contains(f.IdFuncionario));
		}
	}
}
