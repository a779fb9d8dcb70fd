/*
 * Pairs the HTML header row of a notice table with the occurrences whose rows go under it.
 */
using System.Collections.Generic;

namespace FPService.Dominio
{
    public class TabelaOcorrencias
    {
        public string CabecalhoHtml { get; set; }
        public IEnumerable<Ocorrencia> Ocorrencias { get; set; }
    }
}
