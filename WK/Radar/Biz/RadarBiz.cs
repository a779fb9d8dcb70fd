using System;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>
	/// Base of the business rules: they work on the given company, which may be swapped when
	/// another company is opened.
	/// </summary>
	public class RadarBiz : IDisposable
	{
		public RadarBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>
		/// The viewing, movement and lock periods from the company's general properties.
		/// </summary>
		public PeriodoMovimentacaoBloqueio LePeriodoMovimentacaoBloqueio()
		{
			return Repositorio<PeriodoMovimentacaoBloqueio>().Busca().Find(p => true) ?? new PeriodoMovimentacaoBloqueio();
		}

		/// <summary>The company's periods in the enterprise system (the integration lock).</summary>
		public PeriodosEmpresarial GetPeriodosEmpresarial()
		{
			return Repositorio<PeriodosEmpresarial>().Busca().Find(p => true) ?? new PeriodosEmpresarial();
		}

		protected Repositorio<T> Repositorio<T>() where T : class
		{
			return new Repositorio<T>(Empresa);
		}

		/// <summary>The system data, shared by all companies, in the data root.</summary>
		protected static Repositorio<T> RepositorioSistema<T>() where T : class
		{
			return new Repositorio<T>(Dados.Raiz, typeof(T).Name);
		}

		/// <summary>The XML repository keeps nothing open: there is nothing to release.</summary>
		public void Dispose()
		{
		}
	}
}
