/*
 * Chooses and builds the e-mail notice for one kind of expiry. A static table maps each occurrence
 * kind to a builder, which casts the general occurrences to the concrete class its notice expects
 * and passes them, with the company, to that notice's constructor. MontarAviso only looks up the
 * builder and calls it, so the caller must pass a kind whose occurrences really are of the
 * matching class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FPService.Dominio;
using FPService.Dominio.Avisos.Email;
using FPService.Dominio.Ocorrencias;
using WK.Radar;
using WK.Radar.Folha.Objetos;

namespace FPService.Factories
{
    public static class AvisoEmailFactory
    {
        /// <summary>
        /// Seven kinds are registered here; any other kind has no builder.
        /// </summary>
        static readonly Dictionary<TipoOcorrenciaVencimento, Func<AbreEmpresaResult, IEnumerable<Ocorrencia>, Aviso>> Montadores = new Dictionary<TipoOcorrenciaVencimento, Func<AbreEmpresaResult, IEnumerable<Ocorrencia>, Aviso>>
        {
            {TipoOcorrenciaVencimento.ExamesVencidos, (empresa, ocorrencias) => MontarAvisoExames(empresa, ocorrencias)},
            {TipoOcorrenciaVencimento.AtestadosVencidos, (empresa, ocorrencias) => MontarAvisoAtestado(empresa, ocorrencias)},
            {TipoOcorrenciaVencimento.CNHsVencidas, (empresa, ocorrencias) => MontarAvisoCNH(empresa, ocorrencias)},
            {TipoOcorrenciaVencimento.CarteiraEstrangeiraVencida, (empresa, ocorrencias) => MontarAvisoCarteiraEstrangeira(empresa, ocorrencias)},
            {TipoOcorrenciaVencimento.Contratos, (empresa, ocorrencias) => MontarAvisoContrato(empresa, ocorrencias)},
            {TipoOcorrenciaVencimento.Ferias, (empresa, ocorrencias) => MontarAvisoFerias(empresa, ocorrencias)},
            {TipoOcorrenciaVencimento.ProrrogacoesContratos, (empresa, ocorrencias) => MontarAvisoProrrogacaoContrato(empresa, ocorrencias)},
        };

        public static Aviso MontarAviso(AbreEmpresaResult empresa, TipoOcorrenciaVencimento tipoOcorrenciaVencimento, IEnumerable<Ocorrencia> ocorrencias)
        {
            // The dictionary indexer throws KeyNotFoundException for a kind missing from
            // Montadores rather than returning null.
            var montador = Montadores[tipoOcorrenciaVencimento];
            return montador(empresa, ocorrencias);
        }

        private static Aviso MontarAvisoExames(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            // Cast is deferred, so an element of another class throws InvalidCastException only
            // when the notice's occurrences are enumerated, not at this point.
            var ocorrenciases = ocorrencias.Cast<OcorrenciaExames>();
            return new AvisoEmailExames(empresa, ocorrenciases);
        }

        private static Aviso MontarAvisoAtestado(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciases = ocorrencias.Cast<OcorrenciaAtestado>();
            return new AvisoEmailAtestados(empresa, ocorrenciases);
        }

        private static Aviso MontarAvisoCNH(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrenciaCNHs = ocorrencias.Cast<OcorrenciaCNH>();
            return new AvisoEmailCNHs(empresa, ocorrenciaCNHs);
        }

        private static Aviso MontarAvisoCarteiraEstrangeira(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            var ocorrencasCarteiraEstrangeira = ocorrencias.Cast<OcorrenciaCarteiraEstrangeira>();
            return new AvisoEmailCarteirasEstrangeiras(empresa, ocorrencasCarteiraEstrangeira);
        }

        private static Aviso MontarAvisoContrato(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            // Contracts use OcorrenciaContrato, the class whose constructor sets the Contratos
            // kind this builder is registered under.
            var ocorrencasCarteiraEstrangeira = ocorrencias.Cast<OcorrenciaContrato>();
            return new AvisoEmailContratos(empresa, ocorrencasCarteiraEstrangeira);
        }

        private static Aviso MontarAvisoFerias(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            // Vacation occurrences go to AvisoEmailFerias, whose table has seven columns.
            var ocorrencasCarteiraEstrangeira = ocorrencias.Cast<OcorrenciaFerias>();
            return new AvisoEmailFerias(empresa, ocorrencasCarteiraEstrangeira);
        }

        private static Aviso MontarAvisoProrrogacaoContrato(AbreEmpresaResult empresa, IEnumerable<Ocorrencia> ocorrencias)
        {
            // Extensions have their own occurrence class and notice, separate from plain
            // contracts, matching the extension occurrences the contract processor emits.
            var ocorrenciases = ocorrencias.Cast<OcorrenciaProrrogacaoContrato>();
            return new AvisoEmailProrrogacoesContratos(empresa, ocorrenciases);
        }
    }
}
