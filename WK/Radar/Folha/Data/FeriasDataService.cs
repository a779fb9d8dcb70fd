/*
 * Reads the vacation periods of the employees that a filter names.
 */
using System.Collections.Generic;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Data
{
	public class FeriasDataService
	{
		/// <summary>The periods of the filter's employees.</summary>
		public IEnumerable<Ferias> Busca(AbreEmpresaResult empresa, FeriasFiltro filtro)
		{
			// Only periods whose employee is in filtro.Funcionarios are returned.
			return new Repositorio<Ferias>(empresa).Busca(f => filtro.Funcionarios.Contains(f.IdFuncionario));
		}
	}
}
