using System;

namespace WK.Radar.Objetos
{
	/// <summary>As características de uma conta contábil (uma soma de bits).</summary>
	[Flags]
	public enum TipoCaracteristicaConta
	{
	}
}
