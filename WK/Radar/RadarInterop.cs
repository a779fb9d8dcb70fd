using WK.Radar.Data;

namespace WK.Radar
{
	/// <summary>
	/// Access to the companies without screens, for the services: each folder under the data root is
	/// an installed company. Access control (user and password) is not rebuilt: the company opens
	/// without any check.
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

		/// <summary>
		/// What the user chose in a report's settings (whether to generate it, and the title).
		/// </summary>
		public class ExibeConfiguradorResult
		{
			public bool GerarRelatorio { get; set; }
			public string Titulo { get; set; }
		}

		/// <summary>Nothing stays open besides the folder: there is no session to close.</summary>
		public static void FinalizaSessao(AbreEmpresaResult empresa)
		{
		}
	}
}
