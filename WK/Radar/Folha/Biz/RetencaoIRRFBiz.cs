using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The income tax withholding codes (a system table, in the data root).</summary>
	public class RetencaoIRRFBiz : RadarBiz
	{
		public RetencaoIRRFBiz(AbreEmpresaResult empresa) : base(empresa) { }

		public RetencaoIRRF Le(ushort codigo)
		{
			return RepositorioSistema<RetencaoIRRF>().Le(r => r.Codigo == codigo);
		}
	}
}
