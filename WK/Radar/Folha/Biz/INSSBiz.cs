using System;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// As tabelas do INSS da empresa; sem empresa indicada, a empresa aberta.
	/// </summary>
	public class INSSBiz : RadarBiz
	{
		public INSSBiz() : base(RadarInstance.EmpresaAtual) { }

		public INSSBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>As tabelas que passam no filtro; todas sem filtro.</summary>
		public INSS[] Busca(Predicate<INSS> filtro)
		{
			return Repositorio<INSS>().Busca(filtro ?? (i => true)).ToArray();
		}

		/// <summary>A tabela da competência com essa vigência; null se não há.</summary>
		public INSS Existe(MesAno competencia, DateTime vigencia)
		{
			return Repositorio<INSS>().Le(i => i.Competencia == competencia && i.Vigencia == vigencia);
		}

		/// <summary>
		/// A tabela em vigor na competência e na data: a de competência e vigência mais recentes
		/// até elas; null se não há.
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
