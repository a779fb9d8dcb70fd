using System.Linq;
using WK.Importacao;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Importacao
{
	/// <summary>
	/// Exportação dos terceiros de uma característica: os registros da empresa aberta que são
	/// exatamente do tipo do objeto (os terceiros e os grupos ficam juntos no mesmo arquivo).
	/// </summary>
	public class TerceiroExportacaoReflection : ExportacaoReflection
	{
		public TerceiroExportacaoReflection(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz) { }

		protected override object[] BuscaRegistros()
		{
			return new TerceiroBiz(RadarInstance.EmpresaAtual).Busca((TerceiroFiltro)null)
				.Where(t => t.GetType() == BuscaTipoObjeto()).ToArray<object>();
		}
	}
}
