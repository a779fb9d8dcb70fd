/*
 * An exam finding. Its row adds the exam description and the validity date to the base cells.
 */
using System;
using System.Text;
using WK.Extensions;
using WK.Radar.Folha.Objetos;

namespace FPService.Dominio.Ocorrencias {
	public class OcorrenciaExames : Ocorrencia {
		public string DescricaoExame { get; set; }
		public DateTime Validade { get; set; }

		public OcorrenciaExames() {
			// The type places the finding in the Exame group when findings are grouped.
			TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.Exame;
		}

		public override string ToString() {
			return
				string.Format(
					"Código empregado: {0} - Empregado: {1} - Cargo: {2} - Exame: {3} - Validade: {4}", CodigoEmpregado, NomeEmpregado, CargoEmpregado, DescricaoExame, Validade.ToShortString());
		}

		/// <summary>
		/// Five cells: code, name, cargo, exam description, validity.
		/// </summary>
		public override string HtmlRow() {
			var html = new StringBuilder();
			html.Append("<tr>");
			html.Append("<td>").Append(CodigoEmpregado).Append("</td>");
			html.Append("<td>").Append(NomeEmpregado).Append("</td>");
			html.Append("<td>").Append(CargoEmpregado).Append("</td>");
			html.Append("<td>").Append(DescricaoExame).Append("</td>");
			html.Append("<td>").Append(Validade.ToShortString()).Append("</td>");
			html.Append("</tr>");
			return html.ToString();
		}
	}
}
