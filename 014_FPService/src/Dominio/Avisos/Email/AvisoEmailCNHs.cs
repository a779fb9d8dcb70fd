/*
 * Builds the e-mail notice for CNH expiry findings. The constructor stores the company and the
 * findings and then fills in every notice part, so the object is ready for ToString as soon as it
 * is created.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using WK.Radar;

namespace FPService.Dominio.Avisos.Email {
	public class AvisoEmailCNHs : AvisoEmail {
		private readonly AbreEmpresaResult empresa;
		private readonly IEnumerable<OcorrenciaCNH> ocorrencias;

		public AvisoEmailCNHs(AbreEmpresaResult empresa, IEnumerable<OcorrenciaCNH> ocorrencias) {
			this.empresa = empresa;
			this.ocorrencias = ocorrencias;
			MontarAviso();
		}

		private void MontarAviso() {
			Assunto = "Comunicação de Vencimento da CNH (Carteira Nacional de Habilitação)";
			Empresa = empresa.Empresa;
			Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa o Vencimento da Carteira Nacional de Habilitação de seus empregados.";
			// The six header columns follow the cell order of OcorrenciaCNH.HtmlRow: code, name,
			// cargo, CNH, category, expiry.
			TabelaOcorrencias = new TabelaOcorrencias {
				CabecalhoHtml = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>CNH</th><th>Categoria</th><th>Vencimento</th></tr>",
				Ocorrencias = ocorrencias
			};
			Rodape = "Atenciosamente, Equipe Exemplo";
		}
	}
}
