using System.Collections.Generic;
using System.Linq;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>As propriedades da folha de uma filial (Id é o da filial).</summary>
	public class FilialFolha
	{
		public ushort Id { get; set; }

		/// <summary>Se o IRRF das férias deduz proporcionalmente os dias de cada mês.</summary>
		public bool ProporcionalizarDeducaoIRRF { get; set; }

		/// <summary>Se as férias seguem o regime de tempo parcial (sem abono) nas escalas parciais.</summary>
		public bool ConsiderarRegimeParcialFerias { get; set; }

		/// <summary>Como a filial aparece nas listas da folha.</summary>
		public string Identificacao { get; set; }

		/// <summary>Os dados da GPS da filial a partir de cada mês.</summary>
		public List<GPSFilialFolhaHistorico> HistoricoGPS { get; set; } = new List<GPSFilialFolhaHistorico>();

		/// <summary>Os dados da GPS em vigor no mês (os do mês mais recente até ele); null se não há.</summary>
		public GPSFilialFolhaHistorico GetGPSHistorico(MesAno mesAno)
		{
			return HistoricoGPS.Where(h => h.Vigencia <= mesAno).OrderBy(h => h.Vigencia).LastOrDefault();
		}

		/// <summary>Os dados da GPS da filial a partir de um mês: o código FPAS (868: empregador doméstico).</summary>
		public class GPSFilialFolhaHistorico
		{
			public MesAno Vigencia { get; set; }
			public ushort CodigoFPAS { get; set; }
		}
	}
}
