using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>Os motivos de rescisão, tabela do sistema comum às empresas (na raiz de dados).</summary>
	public class MotivoRescisaoBiz : RadarBiz
	{
		public MotivoRescisaoBiz() : base(RadarInstance.EmpresaAtual) { }

		/// <summary>O motivo do código; null se não há.</summary>
		public MotivoRescisao Le(ushort codigo)
		{
			return RepositorioSistema<MotivoRescisao>().Le(m => m.Codigo == codigo);
		}

		public MotivoRescisao[] Busca()
		{
			return RepositorioSistema<MotivoRescisao>().Busca().OrderBy(m => m.Codigo).ToArray();
		}

		/// <summary>
		/// As verbas do motivo em vigor na demissão: as de vigência mais recente até ela, do tipo de
		/// contrato do empregado ou, se o motivo não as separa por contrato, as de todos; null se não há.
		/// </summary>
		public VerbaRescisoria BuscaVerbaRescisoria(VerbaRescisoriaFiltro filtro)
		{
			MotivoRescisao motivo = Le(filtro.CodigoMotivo);
			if (motivo == null) return null;
			return motivo.Verbas.Where(v => v.InicioVigencia <= filtro.DataDemissao && (v.TipoContrato == null || v.TipoContrato == filtro.TipoContrato))
				.OrderBy(v => v.InicioVigencia).ThenBy(v => v.TipoContrato != null).LastOrDefault();
		}
	}
}
