using System.Collections.Generic;
using System.Linq;
using FPService.Dominio;
using WK.Radar.Folha.Objetos;

namespace FPService.Factories
{
    public static class AvisoXmlFactory
    {
        /// <summary>
        /// One stored notice per occurrence: kind, employee, expiry date and the occurrence's text.
        /// Notices compare equal on kind, employee and date, so a later run finds them stored.
        /// </summary>
        public static IEnumerable<AvisoVencimento> MontarAvisos(TipoOcorrenciaVencimento tipoOcorrenciaVencimento, List<Ocorrencia> ocorrencias)
        {
            return ocorrencias.Select(x => new AvisoVencimento
            {
                TipoOcorrenciaVencimento = tipoOcorrenciaVencimento,
                IdEmpregado = x.IdEmpregado,
                Vencimento = x.Vencimento,
                Descricao = x.ToString()
            });
        }
    }
}
