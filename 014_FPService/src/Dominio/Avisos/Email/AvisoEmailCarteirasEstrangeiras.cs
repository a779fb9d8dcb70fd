/*
 * Builds the e-mail notice for foreign work permit findings. As with the CNH notice, the
 * constructor fills every part at once, taking the company name from the given AbreEmpresaResult.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using WK.Radar;

namespace FPService.Dominio.Avisos.Email {
	public class AvisoEmailCarteirasEstrangeiras : AvisoEmail {
		private readonly AbreEmpresaResult empresa;
		private readonly IEnumerable<OcorrenciaCarteiraEstrangeira> ocorrencias;

		public AvisoEmailCarteirasEstrangeiras(AbreEmpresaResult empresa, IEnumerable<OcorrenciaCarteiraEstrangeira> ocorrencias) {
			this.empresa = empresa;
			this.ocorrencias = ocorrencias;
			MontarAviso();
		}

		private void MontarAviso() {
			Assunto = "Comunicação de Vencimento de Carteira Estrangeira";
			Empresa = empresa.Empresa;
			Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa a Validade da Carteira Estrangeira empregados.";
			// The six columns line up with OcorrenciaCarteiraEstrangeira.HtmlRow. That row always
			// writes an arrival cell, even when it is blank, so the columns stay aligned.
			TabelaOcorrencias = new TabelaOcorrencias {
				CabecalhoHtml = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Carteira Estrangeira</th><th>Data Chegada</th><th>Validade</th></tr>",
				Ocorrencias = ocorrencias
			};
			Rodape = "Atenciosamente, Equipe Exemplo";
		}
	}
}
