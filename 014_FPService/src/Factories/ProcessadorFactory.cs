/*
 * Builds a fresh set of six expiry processors for one company, each given the same company and
 * payroll properties. The caller asks each one whether it is switched on, and AvisosVencimentos
 * runs them in parallel, so the array order does not decide the order in which they finish.
 */
using System.Collections.Generic;
using FPService.Interfaces;
using FPService.Servicos.Processadores;
using WK.Radar;
using WK.Radar.Folha.Objetos;

namespace FPService.Factories
{
    public static class ProcessadorFactory
    {
        public static IEnumerable<IProcessadorVencimentos> CriarProcessadoresDisponiveis(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha)
        {
            return new IProcessadorVencimentos[]
                       { 
                           new ProcessadorAtestados(empresa, propriedadesFolha),
                           new ProcessadorCNHs(empresa, propriedadesFolha),
                           new ProcessadorCarteirasEstrangeiras(empresa, propriedadesFolha),
                           new ProcessadorContratos(empresa, propriedadesFolha),
                           new ProcessadorExamesMedicos(empresa, propriedadesFolha),
                           new ProcessadorFerias(empresa, propriedadesFolha)
                       };
        }
    }
}
