using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Collective agreement clause that sets up the hour bank, from the start of its validity.
	/// </summary>
	public class ClausulaBancoDeHoras
	{
		public DateTime InicioVigencia { get; set; }
	}
}
