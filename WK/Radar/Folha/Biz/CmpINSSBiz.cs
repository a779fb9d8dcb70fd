using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's INSS compensations.</summary>
	public class CmpINSSBiz : RadarBiz
	{
		public CmpINSSBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>The total compensated for the branch and cost center in the competence.</summary>
		public decimal BuscaCompensacaoINSSValor(ushort idFilial, ushort idCentroCusto, Competencia competencia)
		{
			return Repositorio<CompensacaoINSS>().Busca(c => c.IdFilial == idFilial && c.IdCentroCusto == idCentroCusto
				&& c.Competencia == competencia).Sum(c => c.Valor);
		}
	}
}
