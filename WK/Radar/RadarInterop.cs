using WK.Radar.Data;

namespace WK.Radar
{
	/// <summary>
	/// Acesso às empresas sem tela, para os serviços: cada pasta sob a raiz de dados é uma empresa
	/// instalada. O acesso (usuário e senha) não é reconstruído: a empresa abre sem conferência.
	/// </summary>
	public static class RadarInterop
	{
		public static string[] GetEmpresasInstaladas(Modulo modulo)
		{
			return Dados.GetEmpresas();
		}

		public static AbreEmpresaResult AbreEmpresa(Modulo modulo, string empresa, string usuario, string senha, bool exclusivo)
		{
			return Dados.AbreEmpresa(empresa);
		}

		/// <summary>O que o usuário escolheu na configuração de um relatório (se o gera, e o título).</summary>
		public class ExibeConfiguradorResult
		{
			public bool GerarRelatorio { get; set; }
			public string Titulo { get; set; }
		}

		/// <summary>Nada fica aberto além da pasta: não há sessão a encerrar.</summary>
		public static void FinalizaSessao(AbreEmpresaResult empresa)
		{
		}
	}
}
