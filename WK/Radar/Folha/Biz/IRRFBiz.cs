using System;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// As tabelas do IRRF da empresa; sem empresa indicada, a empresa aberta.
	/// </summary>
	public class IRRFBiz : RadarBiz
	{
		public IRRFBiz() : base(RadarInstance.EmpresaAtual) { }

		public IRRFBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>As tabelas que passam no filtro; todas sem filtro.</summary>
		public IRRF[] Busca(Predicate<IRRF> filtro)
		{
			return Repositorio<IRRF>().Busca(filtro ?? (i => true)).ToArray();
		}

		/// <summary>A tabela da competência com essa vigência; null se não há.</summary>
		public IRRF Existe(MesAno competencia, DateTime vigencia)
		{
			return Repositorio<IRRF>().Le(i => i.Competencia == competencia && i.Vigencia == vigencia);
		}

		public void Grava(ref IRRF irrf)
		{
			Repositorio<IRRF>().Grava(irrf);
		}

		public void Exclui(uint id)
		{
			Repositorio<IRRF>().Exclui(i => i.Id == id);
		}
	}
}
