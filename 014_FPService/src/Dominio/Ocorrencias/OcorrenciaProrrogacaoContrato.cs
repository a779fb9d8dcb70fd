/*
 * A contract extension finding. Its row adds the contract type description, the day count and the
 * end date of the extended contract.
 */
using System;
using System.Text;
using WK.Extensions;
using WK.Radar.Objetos;

namespace FPService.Dominio.Ocorrencias {
	public class OcorrenciaProrrogacaoContrato : Ocorrencia {
		public TipoContrato TipoContrato { get; set; }
		public int Dias { get; set; }
		public DateTime TerminoContrato { get; set; }

		public OcorrenciaProrrogacaoContrato() {
			// This file imports WK.Radar.Objetos but not WK.Radar.Folha.Objetos, so the enum is
			// written with its full namespace.
			TipoOcorrenciaVencimento = WK.Radar.Folha.Objetos.TipoOcorrenciaVencimento.Prorrogacao;
		}

		public override string ToString() {
			return
				string.Format(
					"Código empregado: {0} - Empregado: {1} - Cargo: {2} - Tipo de Contrato {3} - Dias: {4} - Término prorrogação do Contrato: {5}", CodigoEmpregado, NomeEmpregado, CargoEmpregado, TipoContrato.GetDescricao(), Dias, TerminoContrato.ToShortString());
		}

		public override string HtmlRow() {
			var html = new StringBuilder();
			html.Append("<tr>");
			html.Append("<td>").Append(CodigoEmpregado).Append("</td>");
			html.Append("<td>").Append(NomeEmpregado).Append("</td>");
			html.Append("<td>").Append(CargoEmpregado).Append("</td>");
			// The contract type is shown through its description text, and Dias as a plain
			// integer.
			html.Append("<td>").Append(TipoContrato.GetDescricao()).Append("</td>");
			html.Append("<td>").Append(Dias).Append("</td>");
			html.Append("<td>").Append(TerminoContrato.ToShortString()).Append("</td>");
			html.Append("</tr>");
			return html.ToString();
		}
	}
}
