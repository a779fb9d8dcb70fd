using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Federal tax payment slip of the payroll, per branch and assessment period.
	/// </summary>
	public class DARF
	{
		public uint Id { get; set; }
		public ushort IdFilial { get; set; }
		public TipoDARF TipoDARF { get; set; }
		public DateTime DataApuracao { get; set; }
		public DateTime DataVencimento { get; set; }
		public decimal ValorPrincipal { get; set; }
	}
}
