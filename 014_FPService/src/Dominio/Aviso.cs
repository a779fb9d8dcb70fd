/*
 * Gives every notice the same parts: subject, company, header, a table of findings and a footer.
 * AvisoEmail turns these into one HTML body string: the company and header come first, then a
 * bordered table of finding rows sorted by employee name, then the footer. Assunto is not part of
 * that body.
 */
using System.Linq;
using System.Text;

namespace FPService.Dominio {
	public abstract class Aviso {
		public string Assunto { get; set; }
		public string Cabecalho { get; set; }
		public TabelaOcorrencias TabelaOcorrencias { get; set; }
		public string Rodape { get; set; }
		public string Empresa { get; set; }
	}

	public abstract class AvisoEmail : Aviso {
		public override string ToString() {
			var email = new StringBuilder();

			// The company name comes before the html and body tags, followed by a comma and two
			// line breaks.
			email.Append(Empresa).Append(",").AppendLine("<br/>").AppendLine("<br/>");
			email.AppendLine(Cabecalho).AppendLine("<br/>").AppendLine("<br/>");
			email.AppendLine("<br/>");
			email.AppendLine("<html>");
			email.AppendLine("<body>");
			email.AppendLine("<table style='border: 1px solid black; border-collapse: collapse; cellspacing: 10px; cell-spacing: 10px; padding: 3px;'>");
			email.AppendLine(TabelaOcorrencias.CabecalhoHtml);

			// Rows are sorted by NomeEmpregado, so the order in which findings were collected does
			// not matter.
			var ocorrencias = TabelaOcorrencias.Ocorrencias.OrderBy(x => x.NomeEmpregado).ToList();

			foreach (var ocorrenciaActual in ocorrencias) {
				// Only the exact "<td>" opening tag is restyled, which is how every HtmlRow
				// override writes its cells.
				email.AppendLine(ocorrenciaActual.HtmlRow().Replace("<td>", "<td style='padding: 5px; border-top: 1px solid black; border-bottom: 1px solid black; border-collapse: collapse;'>"));
			}

			email.AppendLine("</table>").AppendLine();

			email.AppendLine("</body>");
			email.AppendLine("</html>");
			email.AppendLine("<br/>");
			email.AppendLine("<br/>");
			email.AppendLine(Rodape);

			return email.ToString();
		}
	}
}
