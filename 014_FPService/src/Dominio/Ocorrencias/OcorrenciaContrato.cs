/*
 * Holds one employee's upcoming contract end, with the contract type, a day count and the end
 * date. It renders that data either as a single text line or as one HTML table row for the e-mail
 * notice.
 */
using System;
using System.Text;
using WK;
using WK.Radar.Folha.Objetos;
using WK.Extensions;
using WK.Radar.Objetos;

namespace FPService.Dominio.Ocorrencias
{
    public class OcorrenciaContrato : Ocorrencia
    {
        public TipoContrato TipoContrato { get; set; }

        public int Dias { get; set; }
        public DateTime TerminoContrato { get; set; }

        public OcorrenciaContrato()
        {
            // Tags the occurrence with the Contratos kind, the key under which AvisoEmailFactory
            // builds a contract notice that casts its items to this class.
            TipoOcorrenciaVencimento = TipoOcorrenciaVencimento.Contratos;
        }

        public override string ToString()
        {
            return "Código empregado: {0} - Empregado: {1} - Cargo: {2} - Tipo de Contrato {3} - Dias: {4} - Término do Contrato: {5}".F(CodigoEmpregado, NomeEmpregado, CargoEmpregado, TipoContrato.GetDescricao(), Dias, TerminoContrato.ToShortString());
        }

        /// <summary>
        /// Writes six cells in the same order as ToString and as the six-column extension notice
        /// header: code, name, role, contract type description, days and end date.
        /// </summary>
        public override string HtmlRow()
        {
            var text = new StringBuilder();
            text.Append("<tr>");
            text.Append("<td>").Append(CodigoEmpregado).Append("</td>");
            text.Append("<td>").Append(NomeEmpregado).Append("</td>");
            text.Append("<td>").Append(CargoEmpregado).Append("</td>");
            text.Append("<td>").Append(TipoContrato.GetDescricao()).Append("</td>");
            text.Append("<td>").Append(Dias).Append("</td>");
            text.Append("<td>").Append(TerminoContrato.ToShortString()).Append("</td>");
            text.Append("</tr>");
            return text.ToString();
        }
    }
}
