using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Filtro das férias: os funcionários pedidos.</summary>
	public class FeriasFiltro
	{
		internal readonly List<uint> Funcionarios = new List<uint>();

		public void AdicionaFuncionario(uint idFuncionario)
		{
			Funcionarios.Add(idFuncionario);
		}
	}
}
