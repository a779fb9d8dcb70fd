/*
 * Collective vacation of a branch, adding the ids of the covered employees to the shared period
 * dates. GetFuncionarios returns a new array, not the list itself.
 */
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Collective vacation of a branch's employees; IdCalculo is the calculation that paid it.
	/// </summary>
	public class FeriasColetivas : DefinicaoPeriodoFerias
	{
		public uint Id { get; set; }
		public uint Codigo { get; set; }
		public uint IdCalculo { get; set; }
		public ushort IdFilial { get; set; }
		public List<uint> Funcionarios { get; set; } = new List<uint>();

		public int QuantidadeFuncionarios
		{
			get { return Funcionarios.Count; }
		}

		public bool TemFuncionarios
		{
			get { return Funcionarios.Count > 0; }
		}

		public uint[] GetFuncionarios()
		{
			return Funcionarios.ToArray();
		}

		/// <summary>
		/// An id already in the list, or repeated in the array, is added only once; a null array
		/// throws.
		/// </summary>
		public void AdicionaFuncionario(uint[] ids)
		{
			foreach (uint id in ids)
				if (!Funcionarios.Contains(id)) Funcionarios.Add(id);
		}

		/// <summary>
		/// Removes the first match only; an id not in the list is ignored.
		/// </summary>
		public void RemoveFuncionario(uint id)
		{
			Funcionarios.Remove(id);
		}

		public void LimpaFuncionarios()
		{
			Funcionarios.Clear();
		}
	}
}
