using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>As folhas dos empregados de um cálculo.</summary>
	public class FolhaFuncionarioCollection : List<FolhaFuncionario>
	{
		public FolhaFuncionarioCollection(IEnumerable<FolhaFuncionario> folhas) : base(folhas) { }

		/// <summary>O cálculo a que as folhas pertencem.</summary>
		public uint IdCalculo { get; set; }

		/// <summary>A folha do empregado; null se ele não está no cálculo.</summary>
		public FolhaFuncionario GetFolhaFuncionario(uint idFuncionario)
		{
			return Find(f => f.IdFuncionario == idFuncionario);
		}
	}
}
