/*
 * Sends one test message from the configured payroll mail account to a given address, using the
 * same SMTP client setup as the real notices. A send failure is written to the Windows event log
 * under the source name "Aviso Vencimentos" instead of being thrown.
 */
using System;
using System.Diagnostics;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Helpers;
using FPService.Servicos;

namespace FPService
{
    internal static class EmailTeste
    {
        public static void Envia(string toEmailAddress)
        {
            InformacaoContaEMail informacaoContaEMail = LeEmail();
            System.Net.Mail.SmtpClient smtpClient = SmtpClientFactory.FromInformacaoContaEmail(informacaoContaEMail);
            var mailMessage = new System.Net.Mail.MailMessage(informacaoContaEMail.EmailAddress, toEmailAddress)
            {
                Subject = "Teste E-mail Folha",
                Body = "Teste de envio de E-Mails do Radar Folha",
                IsBodyHtml = true
            };

            try
            {
                smtpClient.Send(mailMessage);
            }
            catch (Exception ex)
            {
                LOGHelper.WriteEventLog(ex.ToString(), "Aviso Vencimentos", EventLogEntryType.Error);
            }
        }

        private static InformacaoContaEMail LeEmail()
        {
            // Uses a new EMailDataService rather than the shared Instance that
            // AvisadorVencimentosEmail uses.
            var eMailDataService = new EMailDataService();
            return eMailDataService.Le();
        }
    }
}
