using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The employees' payrolls of one calculation.</summary>
	public class FolhaFuncionarioCollection : List<FolhaFuncionario>
	{
		public FolhaFuncionarioCollection(IEnumerable<FolhaFuncionario> folhas) : base(folhas) { }

		public uint IdCalculo { get; set; }

		/// <summary>The employee's payroll; null if they are not in the calculation.</summary>
		public FolhaFuncionario GetFolhaFuncionario(uint idFuncionario)
		{
			return Find(f => f.IdFuncionario == idFuncionario);
		}
	}
}
