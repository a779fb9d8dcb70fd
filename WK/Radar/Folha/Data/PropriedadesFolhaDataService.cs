using WK.Radar.Data;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Data
{
	public class PropriedadesFolhaDataService
	{
		public static readonly PropriedadesFolhaDataService Instance = new PropriedadesFolhaDataService();

		/// <summary>As propriedades da folha da empresa, ou null se não há.</summary>
		public PropriedadesFolha Le(AbreEmpresaResult empresa)
		{
			return new Repositorio<PropriedadesFolha>(empresa).Le(p => true);
		}
	}
}
