using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Feriado numa data: da empresa toda (o calendário, IdFilial 0) ou de uma filial.</summary>
	public class Feriado
	{
		public uint Id { get; set; }
		public DateTime Data { get; set; }
		public ushort IdFilial { get; set; }
		public string Descricao { get; set; }
	}
}
