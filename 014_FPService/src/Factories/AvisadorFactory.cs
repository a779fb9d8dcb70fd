/*
 * Supplies the fixed set of notifiers for a company. One sends by e-mail using the payroll
 * settings, and the other writes XML through the shared data service instance held in a static
 * field.
 */
using System.Collections.Generic;
using FPService.Interfaces;
using FPService.Servicos;
using WK.Radar;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;

namespace FPService.Factories
{
    public static class AvisadorFactory
    {
        static readonly AvisoVencimentosDataService AvisoVencimentosDataService = AvisoVencimentosDataService.Instance;
        public static IEnumerable<IAvisadorVencimentos> CriarAvisadoresDisponiveis(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha)
        {
            return new IAvisadorVencimentos[]
            {
                new AvisadorVencimentosEmail(empresa, propriedadesFolha),
                new AvisadorVencimentosXml(empresa, AvisoVencimentosDataService)
            };
        }
    }
}
