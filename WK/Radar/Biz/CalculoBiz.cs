using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>Os cálculos da folha da empresa.</summary>
	public class CalculoBiz : RadarBiz
	{
		public CalculoBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>O cálculo do id; null se não há.</summary>
		public Calculo Le(uint id)
		{
			return Repositorio<Calculo>().Le(c => c.Id == id);
		}

		/// <summary>Os cálculos que passam no filtro; nenhum dá a lista vazia.</summary>
		public Calculo[] Busca(CalculoFiltro filtro)
		{
			return Repositorio<Calculo>().Busca(filtro.Atende).ToArray();
		}
	}
}
