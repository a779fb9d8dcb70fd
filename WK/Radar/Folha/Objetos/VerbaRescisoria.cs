using System;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// The items a termination reason pays, from a date on and, if given, for one contract type:
	/// the notice paid as indemnity (or the recovered one, deducted from the employee), the
	/// proportional 13th salary and vacation, and the FGTS fine.
	/// </summary>
	public class VerbaRescisoria
	{
		public DateTime InicioVigencia { get; set; }

		/// <summary>The contract it applies to; null: all.</summary>
		public TipoContrato? TipoContrato { get; set; }

		public bool AvisoPrevioIndenizado { get; set; }
		public bool AvisoPrevioReavido { get; set; }
		public bool DecimoTerceiroProporcional { get; set; }
		public bool FeriasProporcionais { get; set; }
		public decimal PercentualMultaFGTS { get; set; }

		/// <summary>
		/// The GFIP movement code (I1 to I4 and L: the FGTS goes through the GRRF).
		/// </summary>
		public string CodigoGFIP { get; set; }

		/// <summary>
		/// Whether the GRRF also carries the dismissal month's FGTS, which then stays out of the
		/// monthly one.
		/// </summary>
		public bool FGTSMesAnterior { get; set; }
	}
}
