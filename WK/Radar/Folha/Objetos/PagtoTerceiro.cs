/*
 * A payment of Valor to the terceiro IdTerceiro on Data.
 */
using System;

namespace WK.Radar.Folha.Objetos
{
	public class PagtoTerceiro
	{
		public uint Id { get; set; }
		public uint IdTerceiro { get; set; }
		public DateTime Data { get; set; }
		public decimal Valor { get; set; }
	}
}
