using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>Os DARFs da empresa.</summary>
	public class DARFBiz : RadarBiz
	{
		public DARFBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>Os DARFs que passam no filtro, na ordem em que foram gravados.</summary>
		public DARF[] BuscaDARF(DARFFiltro filtro)
		{
			return Repositorio<DARF>().Busca(filtro.Atende).ToArray();
		}
	}
}
