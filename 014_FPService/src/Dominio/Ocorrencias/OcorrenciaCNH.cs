/*
 * A driving licence finding. Its row adds the licence number, the category and the expiry date
 * taken from the inherited Vencimento.
 */
using System.Text;
using WK.Extensions;
using WK.Radar.Folha.Objetos;

namespace FPService.Dominio.Ocorrencias {
	public class OcorrenciaCNH : Ocorrencia {
		public string CNH { get; set; }
		public string Categoria { get; set; }

		public OcorrenciaCNH() {
			// The type groups this finding under CNH when findings are grouped by
			// TipoOcorrenciaVencimento.
			TipoOcorrenciaVencimento = WK.Radar.Folha.Objetos.TipoOcorrenciaVencimento.CNH;
		}

		public override string ToString() {
			return string.Format("Código empregado: {0} - Empregado: {1} - Cargo: {2} - CNH: {3} - Categoria: {4} - Vencimento: {5}", CodigoEmpregado, NomeEmpregado, CargoEmpregado, CNH, Categoria, Vencimento.ToShortString());
		}

		/// <summary>
		/// Six cells, in the order of the AvisoEmailCNHs header. A change here must be matched in
		/// that header.
		/// </summary>
		public override string HtmlRow() {
			var html = new StringBuilder();
			html.Append("<tr>");
			html.Append("<td>").Append(CodigoEmpregado).Append("</td>");
			html.Append("<td>").Append(NomeEmpregado).Append("</td>");
			html.Append("<td>").Append(CargoEmpregado).Append("</td>");
			html.Append("<td>").Append(CNH).Append("</td>");
			html.Append("<td>").Append(Categoria).Append("</td>");
			html.Append("<td>").Append(Vencimento.ToShortString()).Append("</td>");
			html.Append("</tr>");
			return html.ToString();
		}
	}
}
