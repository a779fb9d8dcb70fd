using System.Linq;
using WK.Importacao;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Importacao
{
	/// <summary>
	/// Export of the third parties of a characteristic: the open company's records whose type is
	/// exactly the object's type (third parties and groups are kept together in the same file).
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
