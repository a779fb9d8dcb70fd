using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Documento de arrecadação de um tributo federal da folha, por filial e período de apuração.</summary>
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
