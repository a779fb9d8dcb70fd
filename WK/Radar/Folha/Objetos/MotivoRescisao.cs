using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// A termination reason from the system table, with the items it pays in each validity period.
	/// </summary>
	public class MotivoRescisao
	{
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }
		public TipoPagtoEstabilidade Estabilidade { get; set; }
		public List<VerbaRescisoria> Verbas { get; set; } = new List<VerbaRescisoria>();

		public override string ToString()
		{
			return Codigo + " - " + Descricao;
		}
	}
}
