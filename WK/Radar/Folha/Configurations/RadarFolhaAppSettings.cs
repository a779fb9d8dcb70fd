using System.Configuration;

namespace WK.Radar.Folha.Configurations
{
	/// <summary>
	/// The payroll options in the program's configuration file (appSettings). Without an option, the
	/// default applies: entries up to the lock month are checked.
	/// </summary>
	public static class RadarFolhaAppSettings
	{
		public static bool CriticarPeriodoLancamentos
		{
			get { return ConfigurationManager.AppSettings["CriticarPeriodoLancamentos"] != "false"; }
		}
	}
}
