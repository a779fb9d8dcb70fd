/*
 * Sends the expiry occurrences produced by one processor as HTML e-mails. For each configured
 * communication that has an address, it picks the occurrence groups whose type matches that
 * communication's expiry flags. It then sends one message per group, built by AvisoEmailFactory,
 * through a new SMTP client created for that communication. Nothing is sent when no communication
 * has an address or when the stored account lacks an SMTP host or port. A failure on one message
 * is logged, and the loop goes on to the next group.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Mail;
using WK.Helpers;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using FPService.Dominio;
using FPService.Factories;
using FPService.Interfaces;

namespace FPService.Servicos
{
    public class AvisadorVencimentosEmail : IAvisadorVencimentos
    {
        private readonly AbreEmpresaResult empresa;
        private readonly PropriedadesFolha propriedadesFolha;
        private readonly EMailDataService eMailDataService = EMailDataService.Instance;

        public AvisadorVencimentosEmail(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha)
        {
            this.empresa = empresa;
            this.propriedadesFolha = propriedadesFolha;
        }

        public void Avisar(IList<Ocorrencia> ocorrencias)
        {
            // An empty ComunicacaoVencimentos list also makes All true and returns here; a null
            // Email is not equal to string.Empty, so such entries are skipped inside the loop
            // instead.
            if (propriedadesFolha.ComunicacaoVencimentos.All(x => x.Email == string.Empty))
                return;

            // GroupBy is deferred, so the grouping is rebuilt for each communication below;
            // Distinct relies on how Ocorrencia defines equality.
            var ocorrenciasPorTipoOcorrenciaVencimento = ocorrencias.Distinct().GroupBy(x => x.TipoOcorrenciaVencimento);

            InformacaoContaEMail informacaoContaEmail = eMailDataService.Le();

            if (informacaoContaEmail == null || informacaoContaEmail.ConfiguracaoSMTP == null)
                return;

            if (string.IsNullOrEmpty(informacaoContaEmail.ConfiguracaoSMTP.Host) || informacaoContaEmail.ConfiguracaoSMTP.Port == 0)
                return;

            foreach (var comunicado in propriedadesFolha.ComunicacaoVencimentos)
            {
                if (string.IsNullOrEmpty(comunicado.Email)) continue;
                // The client is disposed once this communication's groups have been sent.
                using (var smtpClient = SmtpClientFactory.FromInformacaoContaEmail(informacaoContaEmail))
                {
                    var ocorrenciasFiltradas = ocorrenciasPorTipoOcorrenciaVencimento
                        .Where(x => ValidaTipoOcorrencia(x.Key, comunicado.TipoVencimento));

                    foreach (var ocorrenciaGrupo in ocorrenciasFiltradas)
                    {
                        var tipoOcorrencia = ocorrenciaGrupo.Key;
                        var itensOcorrencia = ocorrenciaGrupo.ToList();

                        var aviso = AvisoEmailFactory.MontarAviso(empresa, tipoOcorrencia, itensOcorrencia);

                        try
                        {
                            // A group whose notice has no table or no rows is skipped without
                            // sending; continue inside the try still moves on to the next group.
                            if (aviso.TabelaOcorrencias == null || !aviso.TabelaOcorrencias.Ocorrencias.Any())
                                continue;

                            // Semicolons are turned into commas because MailMessage takes several
                            // recipients as one comma-separated string.
                            var mailMessage = new MailMessage(informacaoContaEmail.EmailAddress, comunicado.Email.Replace(";", ","));

                            // Asks the receiving mail client for a read receipt sent back to the
                            // sender address.
                            if (informacaoContaEmail.RequestConfirmation) mailMessage.Headers.Add("Disposition-Notification-To", informacaoContaEmail.EmailAddress);
                            mailMessage.Subject = aviso.Assunto;
                            mailMessage.Body = aviso.ToString();
                            mailMessage.IsBodyHtml = true;
                            smtpClient.Send(mailMessage);
                        }
                        catch (Exception ex)
                        {
                            LOGHelper.WriteEventLog(ex.ToString(), "Aviso Vencimentos", EventLogEntryType.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps each occurrence type to the TipoVencimento flag that selects it, and several types
        /// share one flag. For example, a communication flagged ExamesMedicos | CNHs receives the
        /// Exame, AfastamentoRetorno and CNH groups. CTPS and PIS go with Atestados, and any type
        /// not listed returns false.
        /// </summary>
        public bool ValidaTipoOcorrencia(TipoOcorrenciaVencimento tipoOcorrenciaVencimento, TipoVencimento tipoVencimento)
        {
            switch (tipoOcorrenciaVencimento)
            {
                case TipoOcorrenciaVencimento.Exame:
                case TipoOcorrenciaVencimento.AfastamentoRetorno:
                    return tipoVencimento.HasFlag(TipoVencimento.ExamesMedicos);
                case TipoOcorrenciaVencimento.Contratos:
                case TipoOcorrenciaVencimento.Prorrogacao:
                    return tipoVencimento.HasFlag(TipoVencimento.Contratos);
                case TipoOcorrenciaVencimento.Atestado:
                case TipoOcorrenciaVencimento.CTPS:
                case TipoOcorrenciaVencimento.PIS:
                    return tipoVencimento.HasFlag(TipoVencimento.Atestados);
                case TipoOcorrenciaVencimento.Ferias:
                case TipoOcorrenciaVencimento.CartaoDePonto:
                    return tipoVencimento.HasFlag(TipoVencimento.Ferias);
                case TipoOcorrenciaVencimento.CNH:
                    return tipoVencimento.HasFlag(TipoVencimento.CNHs);
                case TipoOcorrenciaVencimento.CarteiraEstrangeira:
                    return tipoVencimento.HasFlag(TipoVencimento.CarteiraEstrangeira);
                default:
                    return false;
            }
        }
    }
}
