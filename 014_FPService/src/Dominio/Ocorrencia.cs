/*
 * Base finding: one employee with one expiring item. It exposes a plain-text form and an HTML
 * table row. Subclasses add their own fields and widen the row. Equality and hashing are both
 * built on HtmlRow, so whatever goes into the row is what decides whether two findings count as
 * the same.
 */
using System;
using System.Text;
using WK.Radar.Folha.Objetos;

namespace FPService.Dominio {
	public class Ocorrencia {
		public TipoOcorrenciaVencimento TipoOcorrenciaVencimento { get; set; }
		public uint CodigoEmpregado { get; set; }
		public uint IdEmpregado { get; set; }
		public string NomeEmpregado { get; set; }
		public string CargoEmpregado { get; set; }
		public DateTime Vencimento { get; set; }

		public override string ToString() {
			var texto = new StringBuilder();
			// AppendLine(Environment.NewLine) writes two line ends, so each field is followed by a
			// blank line.
			texto.AppendLine(Environment.NewLine);
			texto.Append("Código Empregado: ").Append(CodigoEmpregado).AppendLine(Environment.NewLine);
			texto.Append("Empregado: ").Append(NomeEmpregado).AppendLine(Environment.NewLine);
			texto.Append("Cargo: ").Append(CargoEmpregado).AppendLine(Environment.NewLine);
			texto.AppendLine(Environment.NewLine);

			return texto.ToString();
		}

		/// <summary>
		/// Writes three cells (code, name, cargo). Overrides must keep the literal "&lt;td&gt;"
		/// tags, because AvisoEmail restyles them by text replacement.
		/// </summary>
		public virtual string HtmlRow() {
			var html = new StringBuilder();
			html.Append("<tr>");
			html.Append("<td>").Append(CodigoEmpregado).Append("</td>");
			html.Append("<td>").Append(NomeEmpregado).Append("</td>");
			html.Append("<td>").Append(CargoEmpregado).Append("</td>");
			html.Append("</tr>");
			return html.ToString();
		}

		/// <summary>
		/// Equal when of the same type and giving the same row, so a finding matched by two
		/// notice settings is mailed once.
		/// </summary>
		public override bool Equals(object obj) {
			var outra = obj as Ocorrencia;
			return outra != null && outra.GetType() == GetType() && outra.HtmlRow() == HtmlRow();
		}

		/// <summary>
		/// Two findings that are equal give the same row and therefore the same hash. Findings of
		/// different subclasses may share a hash but still compare unequal.
		/// </summary>
		public override int GetHashCode() {
			return HtmlRow().GetHashCode();
		}
	}
}
