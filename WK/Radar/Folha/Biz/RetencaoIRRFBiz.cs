using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>Os códigos de retenção do imposto de renda (tabela do sistema, na raiz de dados).</summary>
	public class RetencaoIRRFBiz : RadarBiz
	{
		public RetencaoIRRFBiz(AbreEmpresaResult empresa) : base(empresa) { }

		public RetencaoIRRF Le(ushort codigo)
		{
			return RepositorioSistema<RetencaoIRRF>().Le(r => r.Codigo == codigo);
		}
	}
}
