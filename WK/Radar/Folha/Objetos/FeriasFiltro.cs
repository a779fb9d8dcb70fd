using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Filter of vacations: the requested employees. AtualizarPeriodosFerias (the default) fills in
	/// the periods up to today and redoes each one's status; without it, only the saved ones come.
	/// </summary>
	public class FeriasFiltro
	{
		internal readonly List<uint> Funcionarios = new List<uint>();

		public bool AtualizarPeriodosFerias { get; set; } = true;

		public void AdicionaFuncionario(uint idFuncionario)
		{
			Funcionarios.Add(idFuncionario);
		}

		public void AdicionaFuncionario(uint[] idsFuncionarios)
		{
			Funcionarios.AddRange(idsFuncionarios);
		}
	}
}
