/*
 * Builds the e-mail notice for the exam expiries of one company. The constructor stores the
 * company and the exam occurrences and at once fills the inherited subject, company name, header
 * text, occurrence table and footer, so the notice is complete as soon as it is constructed.
 */
using System.Collections.Generic;
using WK.Radar;
using FPService.Dominio.Ocorrencias;

namespace FPService.Dominio.Avisos.Email
{
    public class AvisoEmailExames : AvisoEmail
    {

        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaExames> ocorrenciaExames;

        public AvisoEmailExames(AbreEmpresaResult empresa, IEnumerable<OcorrenciaExames> ocorrenciaExames)
        {
            this.empresa = empresa;
            this.ocorrenciaExames = ocorrenciaExames;

            MontarAviso();
        }

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento de Exames";
            Empresa = empresa.Empresa;
            Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa a Validade dos Exames de seus empregados.";
            // The table holds the given sequence itself, and its header row names five columns:
            // code, employee, role, exams and validity.
            TabelaOcorrencias = new TabelaOcorrencias
                                    {
                                        CabecalhoHtml = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Exames</th><th>Validade</th></tr>",
                                        Ocorrencias = ocorrenciaExames
                                    };
            Rodape = "Atenciosamente, ELDETEC Sistemas";
        }
    }
}
