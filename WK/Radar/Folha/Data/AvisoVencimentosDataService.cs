/*
 * A thin access point to the company's saved expiry notices. Each call opens a new repository for
 * the company it is given.
 */
using System.Collections.Generic;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Data
{
	public class AvisoVencimentosDataService
	{
		public static readonly AvisoVencimentosDataService Instance = new AvisoVencimentosDataService();

		/// <summary>
		/// Returns every stored notice, without a filter.
		/// </summary>
		public IEnumerable<AvisoVencimento> Busca(AbreEmpresaResult empresa)
		{
			return new Repositorio<AvisoVencimento>(empresa).Busca();
		}

		public void Grava(AbreEmpresaResult empresa, AvisoVencimento aviso)
		{
			new Repositorio<AvisoVencimento>(empresa).Grava(aviso);
		}
	}
}
