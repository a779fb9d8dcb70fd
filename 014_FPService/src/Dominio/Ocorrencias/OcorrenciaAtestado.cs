/*
 * A medical certificate finding. Its row adds the exam date, the certificate type description and
 * the validity date to the base cells.
 */
using System;
using System.Text;
using WK.Extensions;
using WK.Radar.Folha.Objetos;

namespace FPService.Dominio.Ocorrencias {
	public class OcorrenciaAtestado : Ocorrencia {
		public DateTime DataRealizada { get; set; }
		public DateTime Validade { get; set; }
		public TipoAtestadoExame TipoAtestado { get; set; }

		/// <summary>
		/// Setting the type here is what places the finding in the Atestado group when
		/// AvisadorVencimentosXml groups findings by type.
		/// </summary>
		public OcorrenciaAtestado() {
			TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.Atestado;
		}

		public override string ToString() {
			return string.Format("Código: {0} - Empregado: {1} - Cargo: {2} - Data Realizada: {3} - Tipo: {4} - Validade: {5}", CodigoEmpregado, NomeEmpregado, CargoEmpregado, DataRealizada.ToShortString(), TipoAtestado.GetDescricao(), Validade.ToShortString());
		}

		/// <summary>
		/// Six cells. The row shows Validade, not the inherited Vencimento.
		/// </summary>
		public override string HtmlRow() {
			var html = new StringBuilder();
			html.Append("<tr>");
			html.Append("<td>").Append(CodigoEmpregado).Append("</td>");
			html.Append("<td>").Append(NomeEmpregado).Append("</td>");
			html.Append("<td>").Append(CargoEmpregado).Append("</td>");
			html.Append("<td>").Append(DataRealizada.ToShortString()).Append("</td>");
			html.Append("<td>").Append(TipoAtestado.GetDescricao()).Append("</td>");
			html.Append("<td>").Append(Validade.ToShortString()).Append("</td>");
			html.Append("</tr>");
			return html.ToString();
		}
	}
}
