using System;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>
	/// Base das regras de negócio: trabalham sobre a empresa indicada, que pode ser trocada quando
	/// outra empresa é aberta.
	/// </summary>
	public class RadarBiz : IDisposable
	{
		public RadarBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>Os períodos de visualização, movimentação e bloqueio das propriedades gerais da empresa.</summary>
		public PeriodoMovimentacaoBloqueio LePeriodoMovimentacaoBloqueio()
		{
			return Repositorio<PeriodoMovimentacaoBloqueio>().Busca().Find(p => true) ?? new PeriodoMovimentacaoBloqueio();
		}

		/// <summary>Os períodos da empresa no sistema empresarial (o bloqueio da integração).</summary>
		public PeriodosEmpresarial GetPeriodosEmpresarial()
		{
			return Repositorio<PeriodosEmpresarial>().Busca().Find(p => true) ?? new PeriodosEmpresarial();
		}

		protected Repositorio<T> Repositorio<T>() where T : class
		{
			return new Repositorio<T>(Empresa);
		}

		/// <summary>Os dados do sistema, comuns a todas as empresas, na raiz de dados.</summary>
		protected static Repositorio<T> RepositorioSistema<T>() where T : class
		{
			return new Repositorio<T>(Dados.Raiz, typeof(T).Name);
		}

		/// <summary>O repositório XML não deixa nada aberto: não há o que liberar.</summary>
		public void Dispose()
		{
		}
	}
}
