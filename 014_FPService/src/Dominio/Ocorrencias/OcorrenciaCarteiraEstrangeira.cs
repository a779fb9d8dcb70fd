/*
 * A foreign work permit finding. Its row adds the permit, the arrival date and the validity date.
 * A missing arrival date is shown as an empty cell.
 */
using System;
using System.Text;
using WK.Extensions;
using WK.Radar.Folha.Objetos;

namespace FPService.Dominio.Ocorrencias {
	public class OcorrenciaCarteiraEstrangeira : Ocorrencia {
		public string CarteiraEstrangeira { get; set; }
		public DateTime DataChegada { get; set; }
		public DateTime Validade { get; set; }

		public OcorrenciaCarteiraEstrangeira() {
			// The type places the finding in the CarteiraEstrangeira group.
			TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.CarteiraEstrangeira;
		}

		public override string ToString() {
			return string.Format("Código empregado: {0} - Empregado: {1} - Cargo: {2} - Carteira Estrangeira: {3} - Data Chegada: {4} - Validade: {5}", CodigoEmpregado, NomeEmpregado, CargoEmpregado, CarteiraEstrangeira, DataChegada.ToShortString(), Validade.ToShortString());
		}

		public override string HtmlRow() {
			var html = new StringBuilder();
			html.Append("<tr>");
			html.Append("<td>").Append(CodigoEmpregado).Append("</td>");
			html.Append("<td>").Append(NomeEmpregado).Append("</td>");
			html.Append("<td>").Append(CargoEmpregado).Append("</td>");
			html.Append("<td>").Append(CarteiraEstrangeira).Append("</td>");
			// DateTime.MinValue stands for no arrival date. In that case an empty cell is still
			// written, so the row keeps six cells and lines up with the header's Data Chegada
			// column.
			if (DataChegada != DateTime.MinValue) {
				html.Append("<td>").Append(DataChegada.ToShortString()).Append("</td>");
			} else {
				html.Append("<td>").Append(string.Empty).Append("</td>");
			}
			
			html.Append("<td>").Append(Validade.ToShortString()).Append("</td>");
			html.Append("</tr>");
			return html.ToString();
		}
	}
}
