/*
 * Holds one vacation-expiry occurrence for an employee: the acquisition period, concession period
 * and balance are kept as preformatted strings next to the inherited employee fields. The
 * constructor fixes the occurrence type. ToString and HtmlRow render the same seven values in the
 * same order, one as a single text line and one as an HTML table row.
 */
using System.Text;
using WK.Extensions;

namespace FPService.Dominio.Ocorrencias
{
    public class OcorrenciaFerias : Ocorrencia
    {
        public string PeriodoAquisitivo { get; set; }
        public string PeriodoConsessivo { get; set; }
        public string Saldo { get; set; }

        /// <summary>
        /// Every new instance reports the Férias occurrence type, so callers do not need to set it.
        /// </summary>
        public OcorrenciaFerias()
        {
            TipoOcorrenciaVencimento = WK.Radar.Folha.Objetos.TipoOcorrenciaVencimento.Férias;
        }

        public override string ToString()
        {
            return string.Format("Código empregado: {0} - Empregado: {1} - Cargo: {2} - Período Aquisitivo: {3} - Período Consessivo: {4} - Saldo: {5} - Vencimento: {6}",
               CodigoEmpregado, NomeEmpregado, CargoEmpregado, PeriodoAquisitivo, PeriodoConsessivo, Saldo, Vencimento.ToShortString());
        }

        /// <summary>
        /// Emits seven cells in the same order as ToString, so any table header must list its
        /// columns in this order.
        /// </summary>
        public override string HtmlRow()
        {
            var builder = new StringBuilder();
            builder.Append("<tr>");
            
            builder.Append("<td>");
            builder.Append(CodigoEmpregado);
            builder.Append("</td>");

            builder.Append("<td>");
            builder.Append(NomeEmpregado);
            builder.Append("</td>");

            builder.Append("<td>");
            builder.Append(CargoEmpregado);
            builder.Append("</td>");

            builder.Append("<td>");
            builder.Append(PeriodoAquisitivo);
            builder.Append("</td>");

            builder.Append("<td>");
            builder.Append(PeriodoConsessivo);
            builder.Append("</td>");

            builder.Append("<td>");
            builder.Append(Saldo);
            builder.Append("</td>");

            builder.Append("<td>");
            builder.Append(Vencimento.ToShortString());
            builder.Append("</td>");

            builder.Append("</tr>");

            return builder.ToString();
        }
    }
}
