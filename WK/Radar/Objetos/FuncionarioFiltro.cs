using System;
using System.Collections.Generic;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// Filtro de funcionários: os Ids pedidos (nenhum: todos) e os demitidos, que entram quando
	/// IncluirDemitidos, e então só os demitidos entre DataInicialDemitidos e DataFinalDemitidos
	/// (quando informadas).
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
