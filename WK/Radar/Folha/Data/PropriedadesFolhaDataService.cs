using WK.Radar.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Data
{
	public class PropriedadesFolhaDataService
	{
		public static readonly PropriedadesFolhaDataService Instance = new PropriedadesFolhaDataService();

		/// <summary>The company's payroll properties, or null when there are none.</summary>
		public PropriedadesFolha Le(AbreEmpresaResult empresa)
		{
			return new Repositorio<PropriedadesFolha>(empresa).Le(p => true);
		}
	}
}
