using System.Linq;
using WK.Radar.Data;

namespace WK.Radar.Objetos
{
	/// <summary>Parâmetros da legislação, comuns às empresas (PropriedadesGoverno.xml na raiz de dados).</summary>
	public class PropriedadesGoverno
	{
		/// <summary>O percentual máximo do auxílio-alimentação pago pelo empregado.</summary>
		public decimal PercentualAuxilioAlimentacao { get; set; }

		public static PropriedadesGoverno Le()
		{
			return new Repositorio<PropriedadesGoverno>(Dados.Raiz, "PropriedadesGoverno").Busca().FirstOrDefault() ?? new PropriedadesGoverno();
		}
	}
}
