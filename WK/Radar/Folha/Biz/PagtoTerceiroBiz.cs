/*
 * Lists the company's third-party payments as an array, narrowed to one third party by the filter.
 */
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The payments made to the company's third parties.</summary>
	public class PagtoTerceiroBiz : RadarBiz
	{
		public PagtoTerceiroBiz(AbreEmpresaResult empresa) : base(empresa) { }

		public PagtoTerceiro[] Busca(PagtoTerceiroFiltro filtro)
		{
			// An IdTerceiro of zero in the filter means no narrowing, so every payment passes.
			return Repositorio<PagtoTerceiro>().Busca(p => filtro.IdTerceiro == 0 || p.IdTerceiro == filtro.IdTerceiro).ToArray();
		}
	}
}
