using System;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The company's INSS tables; with no company given, the open company's.
	/// </summary>
	public class INSSBiz : RadarBiz
	{
		public INSSBiz() : base(RadarInstance.EmpresaAtual) { }

		public INSSBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>The tables that pass the filter; all of them with no filter.</summary>
		public INSS[] Busca(Predicate<INSS> filtro)
		{
			return Repositorio<INSS>().Busca(filtro ?? (i => true)).ToArray();
		}

		/// <summary>The competence's table with that effective date; null when there is none.</summary>
		public INSS Existe(MesAno competencia, DateTime vigencia)
		{
			return Repositorio<INSS>().Le(i => i.Competencia == competencia && i.Vigencia == vigencia);
		}

		/// <summary>
		/// The table in force in the competence and on the date: the one with the latest competence and
		/// effective date up to them; null when there is none.
		/// </summary>
		public INSS BuscaTabelaVigente(MesAno competencia, DateTime data)
		{
			INSS vigente = null;
			foreach (INSS inss in Busca(i => i.Competencia <= competencia && i.Vigencia <= data))
			{
				if (vigente == null || inss.Competencia > vigente.Competencia || inss.Competencia == vigente.Competencia && inss.Vigencia > vigente.Vigencia)
					vigente = inss;
			}
			return vigente;
		}

		public void Grava(ref INSS inss)
		{
			Repositorio<INSS>().Grava(inss);
		}

		public void Exclui(uint id)
		{
			Repositorio<INSS>().Exclui(i => i.Id == id);
		}
	}
}
