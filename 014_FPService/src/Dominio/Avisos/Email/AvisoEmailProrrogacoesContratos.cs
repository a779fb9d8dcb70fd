/*
 * Builds the e-mail notice for contract extensions that are about to end. The constructor sets the
 * inherited subject, company, intro text, table and closing text once, so the notice is complete
 * when it is returned.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using WK.Radar;

namespace FPService.Dominio.Avisos.Email
{
    public class AvisoEmailProrrogacoesContratos : AvisoEmail
    {
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaProrrogacaoContrato> ocorrencias;

        public AvisoEmailProrrogacoesContratos(AbreEmpresaResult empresa, IEnumerable<OcorrenciaProrrogacaoContrato> ocorrencias)
        {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;
            // Must come after the field assignments, since MontarAviso reads both fields.
            MontarAviso();
        }

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento do Contrato de Trabalho - Prorrogação do Contrato";
            Empresa = empresa.Empresa;
            Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa o Vencimento do Término da Prorrogação do Contrato de Trabalho de seus empregados.";
            // The six columns follow the same order as the six cells OcorrenciaContrato.HtmlRow
            // writes, so rows of that shape line up under them.
            var cabecalho = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Tipo de Contrato</th><th>Dias</th><th>Término Contrato</th></tr>";
            TabelaOcorrencias = new TabelaOcorrencias{CabecalhoHtml = cabecalho, Ocorrencias = ocorrencias};
            Rodape = "Atenciosamente, Equipe Exemplo";
        }
    }
}
