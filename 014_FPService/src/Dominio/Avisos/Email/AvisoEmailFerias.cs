/*
 * Builds the vacation-expiry e-mail notice for one company. The constructor fills the inherited
 * subject, company, intro text, occurrence table and closing text once, so the notice is complete
 * when it is returned.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using WK.Radar;

namespace FPService.Dominio.Avisos.Email
{
    public class AvisoEmailFerias : AvisoEmail
    {
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaFerias> ocorrencias;

        public AvisoEmailFerias(AbreEmpresaResult empresa, IEnumerable<OcorrenciaFerias> ocorrencias)
        {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;
            // Runs last because MontarAviso reads the empresa and ocorrencias fields assigned just
            // above.
            MontarAviso();
        }

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento de Férias";
            Empresa = empresa.Empresa;
            Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa o Vencimento de Férias de seus empregados.";
            // This header has seven columns, so each row placed under it should yield seven cells
            // in the same order.
            var cabecalho = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Período Aquisitivo</th><th>Período Consessivo</th><th>Saldo</th><th>Vencimento</th></tr>";
            TabelaOcorrencias = new TabelaOcorrencias{CabecalhoHtml = cabecalho, Ocorrencias = ocorrencias};
            Rodape = "Atenciosamente, Equipe Exemplo";
        }
    }
}
