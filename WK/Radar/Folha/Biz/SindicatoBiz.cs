using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class SindicatoBiz : RadarBiz
	{
		public SindicatoBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>The union with the id; null when there is none.</summary>
		public SindicatoBase Le(ushort id)
		{
			return Repositorio<SindicatoBase>().Le(s => s.Id == id);
		}

		public List<SindicatoBase> Busca(TipoSindicato tipo)
		{
			return Repositorio<SindicatoBase>().Busca(s => s.TipoSindicato == tipo);
		}
	}
}
