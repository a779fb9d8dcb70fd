using System;
using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Data
{
	/// <summary>
	/// Os funcionários da empresa, guardados no repositório.
	/// </summary>
	public class FuncionarioDataService
	{
		public static readonly FuncionarioDataService Instance = new FuncionarioDataService();

		/// <summary>Os funcionários que passam no filtro (null: todos).</summary>
		public IEnumerable<Funcionario> Busca(AbreEmpresaResult empresa, Predicate<Funcionario> filtro)
		{
			return new Repositorio<Funcionario>(empresa).Busca(filtro ?? (f => true));
		}
	}
}
