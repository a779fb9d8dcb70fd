/*
 * Builds the e-mail notice on the validity of employees' atestados for one company. The
 * constructor stores the company result and its occurrences, then fills the inherited subject,
 * company, header, six-column table and footer.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using WK.Radar;

namespace FPService.Dominio.Avisos.Email {
	public class AvisoEmailAtestados : AvisoEmail {
		private readonly AbreEmpresaResult empresa;
		private readonly IEnumerable<OcorrenciaAtestado> ocorrencias;

		public AvisoEmailAtestados(AbreEmpresaResult empresa, IEnumerable<OcorrenciaAtestado> ocorrencias) {
			this.empresa = empresa;
			this.ocorrencias = ocorrencias;
			// Runs only after both fields are set, because MontarAviso reads them. The occurrence
			// sequence is handed to the table as given and is not enumerated here.
			MontarAviso();
		}

		private void MontarAviso() {
			Assunto = "Comunicação de Vencimento de Atestados";
			Empresa = empresa.Empresa;
			Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa a Validade dos Atestados de seus empregados.";
			// Six columns matching OcorrenciaAtestado.HtmlRow.
			TabelaOcorrencias = new TabelaOcorrencias {
				CabecalhoHtml = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Data Realizada</th><th>Tipo</th><th>Validade</th></tr>",
				Ocorrencias = ocorrencias
			};
			Rodape = "Atenciosamente, Equipe Exemplo";
		}
	}
}
