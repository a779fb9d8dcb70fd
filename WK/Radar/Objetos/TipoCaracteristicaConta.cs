using System;

namespace WK.Radar.Objetos
{
	/// <summary>The characteristics of a ledger account (a sum of bits).</summary>
	[Flags]
	public enum TipoCaracteristicaConta
	{
	}
}
