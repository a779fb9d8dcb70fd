using System.Net.Configuration;
using System.Xml.Serialization;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// A conta de e-mail do sistema: remetente e servidor SMTP. Gravados Host, Port, UserName e
	/// Password; ConfiguracaoSMTP os entrega (null sem servidor ou porta).
	/// </summary>
	public class InformacaoContaEMail
	{
		public string EmailAddress { get; set; }
		public bool RequestConfirmation { get; set; }
		public SecurityType SecurityType { get; set; }
		public AuthenticationType AuthenticationType { get; set; }

		public string Host { get; set; }
		public int Port { get; set; }
		public string UserName { get; set; }
		public string Password { get; set; }

		[XmlIgnore]
		public SmtpNetworkElement ConfiguracaoSMTP
		{
			get
			{
				if (string.IsNullOrEmpty(Host) || Port == 0) return null;
				SmtpNetworkElement smtp = new SmtpNetworkElement();
				smtp.Host = Host;
				smtp.Port = Port;
				smtp.UserName = UserName;
				smtp.Password = Password;
				return smtp;
			}
		}
	}
}
