using System.Linq;
using WK.Radar.Data;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// Legislation parameters, shared by all companies (PropriedadesGoverno.xml in the data root).
	/// </summary>
	public class PropriedadesGoverno
	{
		/// <summary>The maximum percentage of the meal allowance paid by the employee.</summary>
		public decimal PercentualAuxilioAlimentacao { get; set; }

		public static PropriedadesGoverno Le()
		{
			return new Repositorio<PropriedadesGoverno>(Dados.Raiz, "PropriedadesGoverno").Busca().FirstOrDefault() ?? new PropriedadesGoverno();
		}
	}
}
