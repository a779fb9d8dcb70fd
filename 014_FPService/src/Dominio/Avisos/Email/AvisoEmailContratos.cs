/*
 * Fills every field of the inherited notice at construction time, from one company result and the
 * contract occurrences of its employees.
 */
using System.Collections.Generic;
using FPService.Dominio.Ocorrencias;
using WK.Radar;

namespace FPService.Dominio.Avisos.Email
{
    /// <summary>
    /// An e-mail notice for work contracts that are about to end.
    /// </summary>
    public class AvisoEmailContratos : AvisoEmail
    {
        /// <summary>
        /// Only empresa.Empresa is copied into the notice; the rest of the result is not read.
        /// </summary>
        private readonly AbreEmpresaResult empresa;
        private readonly IEnumerable<OcorrenciaContrato> ocorrencias;

        public AvisoEmailContratos(AbreEmpresaResult empresa, IEnumerable<OcorrenciaContrato> ocorrencias)
        {
            this.empresa = empresa;
            this.ocorrencias = ocorrencias;
            // Must stay after the two assignments: MontarAviso dereferences empresa and passes
            // ocorrencias to the table, so an earlier call would hit null fields.
            MontarAviso();
        }

        private void MontarAviso()
        {
            Assunto = "Comunicação de Vencimento do Contrato de Trabalho";
            Empresa = empresa.Empresa;
            Cabecalho = "O Radar Folha, através da Comunicação de Vencimentos, informa o Vencimento do Término do Contrato de Trabalho de seus empregados.";
            // Six columns matching OcorrenciaContrato.HtmlRow.
            var cabecalho = "<tr><th>Codigo</th><th align='left'>Empregado</th><th align='left'>Cargo</th><th>Tipo de Contrato</th><th>Dias</th><th>Término Contrato</th></tr>";
            // The header is raw HTML, so a column added to the rows needs a matching th here.
            TabelaOcorrencias = new TabelaOcorrencias{CabecalhoHtml = cabecalho, Ocorrencias = ocorrencias};
            Rodape = "Atenciosamente, Equipe Exemplo";
        }
    }
}
