using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class DARFBiz : RadarBiz
	{
		public DARFBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>The DARFs that pass the filter, in the order they were saved.</summary>
		public DARF[] BuscaDARF(DARFFiltro filtro)
		{
			return Repositorio<DARF>().Busca(filtro.Atende).ToArray();
		}
	}
}
