using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	/// <summary>The types of job stability, a system table shared by all companies.</summary>
	public class EstabilidadeBiz : RadarBiz
	{
		public EstabilidadeBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>The type with the code; null if there is none.</summary>
		public TipoEstabilidade Le(ushort codigo)
		{
			return RepositorioSistema<TipoEstabilidade>().Le(t => t.Codigo == codigo);
		}
	}
}
