using System.Collections.Generic;
using System.Linq;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>The payroll properties of a branch (Id is the branch's).</summary>
	public class FilialFolha
	{
		public ushort Id { get; set; }

		/// <summary>
		/// Whether the vacation IRRF deducts proportionally to the days of each month.
		/// </summary>
		public bool ProporcionalizarDeducaoIRRF { get; set; }

		/// <summary>
		/// Whether vacations follow the part-time regime (no allowance) on part-time schedules.
		/// </summary>
		public bool ConsiderarRegimeParcialFerias { get; set; }

		/// <summary>How the branch appears in the payroll lists.</summary>
		public string Identificacao { get; set; }

		/// <summary>The branch's GPS data from each month on.</summary>
		public List<GPSFilialFolhaHistorico> HistoricoGPS { get; set; } = new List<GPSFilialFolhaHistorico>();

		/// <summary>
		/// The GPS data in force in the month (those of the latest month up to it); null if none.
		/// </summary>
		public GPSFilialFolhaHistorico GetGPSHistorico(MesAno mesAno)
		{
			return HistoricoGPS.Where(h => h.Vigencia <= mesAno).OrderBy(h => h.Vigencia).LastOrDefault();
		}

		/// <summary>
		/// The branch's GPS data from a month on: the FPAS code (868: domestic employer).
		/// </summary>
		public class GPSFilialFolhaHistorico
		{
			public MesAno Vigencia { get; set; }
			public ushort CodigoFPAS { get; set; }
		}
	}
}
