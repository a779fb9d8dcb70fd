/*
 * Returns, as an array, the company's stored GPS slips that the filter's Atende predicate accepts.
 */
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's social security slips (GPS).</summary>
	public class GPSBiz : RadarBiz
	{
		public GPSBiz(AbreEmpresaResult empresa) : base(empresa) { }

		public GPS[] Busca(GPSFiltro filtro)
		{
			return Repositorio<GPS>().Busca(filtro.Atende).ToArray();
		}
	}
}
