using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Holiday on a date: for the whole company (the calendar, IdFilial 0) or for one branch.
	/// </summary>
	public class Feriado
	{
		public uint Id { get; set; }
		public DateTime Data { get; set; }
		public ushort IdFilial { get; set; }
		public string Descricao { get; set; }
	}
}
