using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// O filtro da busca de rescisões: os empregados (nenhum: todos), o período da demissão
	/// (MinValue: sem limite), se entram as simuladas e as de filiais inativas.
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
