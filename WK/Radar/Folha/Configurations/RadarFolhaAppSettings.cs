using System.Configuration;

namespace WK.Radar.Folha.Configurations
{
	/// <summary>
	/// As opções da folha no arquivo de configuração do programa (appSettings). Sem a opção, o
	/// padrão: os lançamentos até o mês de bloqueio são criticados.
	/// </summary>
	public static class RadarFolhaAppSettings
	{
		public static bool CriticarPeriodoLancamentos
		{
			get { return ConfigurationManager.AppSettings["CriticarPeriodoLancamentos"] != "false"; }
		}
	}
}
