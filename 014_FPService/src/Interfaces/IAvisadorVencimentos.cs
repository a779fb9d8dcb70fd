/*
 * Declares a contract for sending notice of a list of occurrences.
 */
using System.Collections.Generic;
using FPService.Dominio;

namespace FPService.Interfaces
{
    public interface IAvisadorVencimentos
    {
        void Avisar(IList<Dominio.Ocorrencia> ocorrencias);
    }
}
