using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>Os sindicatos da empresa.</summary>
	public class SindicatoBiz : RadarBiz
	{
		public SindicatoBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>O sindicato do id; null se não há.</summary>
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
