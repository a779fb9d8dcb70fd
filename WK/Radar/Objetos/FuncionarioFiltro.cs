using System;
using System.Collections.Generic;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// Employee filter: the requested Ids (none: all) and the dismissed ones, who are included when
	/// IncluirDemitidos, and then only those dismissed between DataInicialDemitidos and
	/// DataFinalDemitidos (when given).
	/// </summary>
	public class FuncionarioFiltro : IRegraFiltroFuncionario
	{
		readonly List<uint> ids = new List<uint>();

		public FuncionarioFiltro()
		{
			IncluirDemitidos = true;
		}

		public FuncionarioFiltro(uint[] ids) : this()
		{
			AdicionaIdFuncionario(ids);
		}

		public bool IncluirDemitidos { get; set; }
		public DateTime DataInicialDemitidos { get; set; }
		public DateTime DataFinalDemitidos { get; set; }

		public void AdicionaIdFuncionario(uint[] ids)
		{
			this.ids.AddRange(ids);
		}

		public virtual bool Atende(Funcionario funcionario)
		{
			if (ids.Count > 0 && !ids.Contains(funcionario.Id)) return false;
			if (!funcionario.EstaDemitido()) return true;
			if (!IncluirDemitidos) return false;
			return (DataInicialDemitidos == DateTime.MinValue || funcionario.DataDemissao >= DataInicialDemitidos.Date)
				&& (DataFinalDemitidos == DateTime.MinValue || funcionario.DataDemissao <= DataFinalDemitidos);
		}
	}
}
