using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Um motivo de rescisão da tabela do sistema, com as verbas que ele paga em cada vigência.</summary>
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
