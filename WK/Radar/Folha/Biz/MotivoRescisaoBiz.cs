using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The termination reasons, a system table shared by all companies (in the data root).</summary>
	public class MotivoRescisaoBiz : RadarBiz
	{
		public MotivoRescisaoBiz() : base(RadarInstance.EmpresaAtual) { }

		/// <summary>The reason with the code; null when there is none.</summary>
		public MotivoRescisao Le(ushort codigo)
		{
			return RepositorioSistema<MotivoRescisao>().Le(m => m.Codigo == codigo);
		}

		public MotivoRescisao[] Busca()
		{
			return RepositorioSistema<MotivoRescisao>().Busca().OrderBy(m => m.Codigo).ToArray();
		}

		/// <summary>
		/// The reason's pay items in force at the dismissal: those with the latest effective date up to
		/// it, for the employee's contract type or, if the reason does not split them by contract, those
		/// for all; null when there are none.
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
