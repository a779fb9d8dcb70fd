namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// A situação de um período aquisitivo numa data: os avos adquiridos, as faltas e o direito que
	/// elas deixam, os dias gozados, de abono e de afastamento, e o saldo.
	/// </summary>
	public class SituacaoFerias
	{
		public TipoSituacaoFerias TipoSituacaoFerias { get; set; }
		public decimal AvosFerias { get; set; }
		public decimal NumeroDiasFalta { get; set; }

		/// <summary>Os dias de férias do período completo (30 menos o desconto das faltas).</summary>
		public decimal TotalDiasFerias { get; set; }

		/// <summary>Os dias a que os avos dão direito.</summary>
		public decimal NumeroDiasDireito { get; set; }
		public decimal NumeroDiasGozados { get; set; }
		public decimal NumeroDiasAbono { get; set; }
		public decimal TotalDiasAfastamentos { get; set; }
		public decimal NumeroDiasSaldo { get; set; }
		public bool TemEscalaParcial { get; set; }
	}
}
