using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Filtro das férias: os funcionários pedidos. AtualizarPeriodosFerias (o padrão) completa os
	/// períodos até hoje e refaz a situação de cada um; sem ele, vêm só os gravados.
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
