using System;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The company's IRRF tables; with no company given, the open company's.
	/// </summary>
	public class IRRFBiz : RadarBiz
	{
		public IRRFBiz() : base(RadarInstance.EmpresaAtual) { }

		public IRRFBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>The tables that pass the filter; all of them with no filter.</summary>
		public IRRF[] Busca(Predicate<IRRF> filtro)
		{
			return Repositorio<IRRF>().Busca(filtro ?? (i => true)).ToArray();
		}

		/// <summary>The competence's table with that effective date; null when there is none.</summary>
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
