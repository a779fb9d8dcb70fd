using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// The termination search filter: the employees (none: all), the dismissal period (MinValue: no
	/// limit), whether simulated ones and those of inactive branches are included.
	/// </summary>
	public class RescisaoFiltro
	{
		readonly List<uint> funcionarios = new List<uint>();

		public bool IncluirFiliaisInativas { get; set; }
		public bool IncluirRescisaoSimulada { get; set; }
		public DateTime DataInicial { get; set; }
		public DateTime DataFinal { get; set; }

		public void AdicionaFuncionario(uint[] ids)
		{
			funcionarios.AddRange(ids);
		}

		public void AdicionaFuncionario(uint id)
		{
			funcionarios.Add(id);
		}

		public void LimpaFuncionarios()
		{
			funcionarios.Clear();
		}

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}
	}
}
