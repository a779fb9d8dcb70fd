using System;
using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Data
{
	/// <summary>
	/// The company's employees, kept in the repository.
	/// </summary>
	public class FuncionarioDataService
	{
		public static readonly FuncionarioDataService Instance = new FuncionarioDataService();

		/// <summary>The employees that pass the filter (null: all).</summary>
		public IEnumerable<Funcionario> Busca(AbreEmpresaResult empresa, Predicate<Funcionario> filtro)
		{
			return new Repositorio<Funcionario>(empresa).Busca(filtro ?? (f => true));
		}
	}
}
