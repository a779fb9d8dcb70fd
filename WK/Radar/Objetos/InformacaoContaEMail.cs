using System.Net.Configuration;
using System.Xml.Serialization;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// The system's e-mail account: sender and SMTP server. Host, Port, UserName and Password are
	/// saved; ConfiguracaoSMTP hands them over (null without a server or port).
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
