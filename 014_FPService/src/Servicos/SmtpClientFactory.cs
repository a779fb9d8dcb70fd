/*
 * Builds an SmtpClient from a stored mail account: host, port, a fixed timeout, SSL when the
 * account asks for it, and credentials only when a user name is set. Every call returns a new
 * client, which the caller must dispose.
 */
using System.Net;
using System.Net.Configuration;
using System.Net.Mail;
using System.Text;
using WK.Radar.Objetos;

namespace FPService.Servicos
{
    public class SmtpClientFactory
    {
        static readonly object trava = new object();

        public static SmtpClient FromInformacaoContaEmail(InformacaoContaEMail informacaoContaEmail)
        {
            SmtpNetworkElement configuracaoSMTP = informacaoContaEmail.ConfiguracaoSMTP;

            // A new client reads the mail settings, and under mono two first reads at once fail
            // with "Item has already been added"; the processors send their notices in parallel.
            SmtpClient smtpClient;
            lock (trava) smtpClient = new SmtpClient();
            smtpClient.Host = configuracaoSMTP.Host;
            smtpClient.Port = configuracaoSMTP.Port;
            // Timeout is in milliseconds, so each send gets 500 seconds.
            smtpClient.Timeout = 500000;

            // Any other security type leaves EnableSsl at its default of false.
            if (informacaoContaEmail.SecurityType == SecurityType.SSL)
            {
                smtpClient.EnableSsl = true;
            }

            if (!string.IsNullOrEmpty(informacaoContaEmail.ConfiguracaoSMTP.UserName))
            {
                smtpClient.Credentials = GetCredential(informacaoContaEmail.AuthenticationType, configuracaoSMTP);
            }

            return smtpClient;
        }

        private static NetworkCredential GetCredential(AuthenticationType authenticationType, SmtpNetworkElement configuracaoSMTP)
        {
            // With Base64 authentication, both the user name and the password are passed encoded,
            // so "ab" becomes "YWI="; otherwise they are passed as stored.
            bool base64Needed = authenticationType == AuthenticationType.Base64;
            string username = base64Needed ? EncodeTo64(configuracaoSMTP.UserName) : configuracaoSMTP.UserName;
            string password = base64Needed? EncodeTo64(configuracaoSMTP.Password) : configuracaoSMTP.Password;
            var credentials = new NetworkCredential(username, password);
            return credentials;
        }

        private static string EncodeTo64(string toEncode)
        {
            // ASCII encoding turns any character outside ASCII into '?' before the Base64 step.
            byte[] toEncodeAsBytes = Encoding.ASCII.GetBytes(toEncode);
            string returnValue = System.Convert.ToBase64String(toEncodeAsBytes);
            return returnValue;
        }
    }
}
