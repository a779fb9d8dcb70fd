namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// The status of an accrual period on a date: the twelfths acquired, the absences and the
	/// entitlement they leave, the days taken, of allowance and of leave, and the balance.
	/// </summary>
	public class SituacaoFerias
	{
		public TipoSituacaoFerias TipoSituacaoFerias { get; set; }
		public decimal AvosFerias { get; set; }
		public decimal NumeroDiasFalta { get; set; }

		/// <summary>
		/// The vacation days of the full period (30 minus the deduction for absences).
		/// </summary>
		public decimal TotalDiasFerias { get; set; }

		/// <summary>The days the twelfths give a right to.</summary>
		public decimal NumeroDiasDireito { get; set; }
		public decimal NumeroDiasGozados { get; set; }
		public decimal NumeroDiasAbono { get; set; }
		public decimal TotalDiasAfastamentos { get; set; }
		public decimal NumeroDiasSaldo { get; set; }
		public bool TemEscalaParcial { get; set; }
	}
}
