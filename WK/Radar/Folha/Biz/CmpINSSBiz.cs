using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>As compensações de INSS da empresa.</summary>
	public class CmpINSSBiz : RadarBiz
	{
		public CmpINSSBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>O total compensado pela filial e centro de custo na competência.</summary>
		public decimal BuscaCompensacaoINSSValor(ushort idFilial, ushort idCentroCusto, Competencia competencia)
		{
			return Repositorio<CompensacaoINSS>().Busca(c => c.IdFilial == idFilial && c.IdCentroCusto == idCentroCusto
				&& c.Competencia == competencia).Sum(c => c.Valor);
		}
	}
}
