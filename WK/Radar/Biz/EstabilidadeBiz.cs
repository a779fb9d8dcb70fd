using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>Os tipos de estabilidade no emprego, tabela do sistema comum às empresas.</summary>
	public class EstabilidadeBiz : RadarBiz
	{
		public EstabilidadeBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>O tipo do código; null se não há.</summary>
		public TipoEstabilidade Le(ushort codigo)
		{
			return RepositorioSistema<TipoEstabilidade>().Le(t => t.Codigo == codigo);
		}
	}
}
