using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public class CalculoBiz : RadarBiz
	{
		public CalculoBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>The calculation with the id; null if there is none.</summary>
		public Calculo Le(uint id)
		{
			return Repositorio<Calculo>().Le(c => c.Id == id);
		}

		/// <summary>The calculations that pass the filter; an empty array if none do.</summary>
		public Calculo[] Busca(CalculoFiltro filtro)
		{
			return Repositorio<Calculo>().Busca(filtro.Atende).ToArray();
		}
	}
}
