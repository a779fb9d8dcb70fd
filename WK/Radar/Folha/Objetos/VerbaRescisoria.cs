using System;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// As verbas que um motivo de rescisão paga, a partir de uma data e, se dado, para um tipo de
	/// contrato: o aviso prévio indenizado (ou o reavido, descontado do empregado), o 13º e as férias
	/// proporcionais e a multa do FGTS.
	/// </summary>
	public class VerbaRescisoria
	{
		public DateTime InicioVigencia { get; set; }

		/// <summary>O contrato a que vale; null: todos.</summary>
		public TipoContrato? TipoContrato { get; set; }

		public bool AvisoPrevioIndenizado { get; set; }
		public bool AvisoPrevioReavido { get; set; }
		public bool DecimoTerceiroProporcional { get; set; }
		public bool FeriasProporcionais { get; set; }
		public decimal PercentualMultaFGTS { get; set; }

		/// <summary>O código de movimentação da GFIP (I1 a I4 e L: o FGTS vai pela GRRF).</summary>
		public string CodigoGFIP { get; set; }

		/// <summary>Se a GRRF leva também o FGTS do mês da demissão, que então não entra no do mês.</summary>
		public bool FGTSMesAnterior { get; set; }
	}
}
