using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Cláusula da convenção coletiva que institui o banco de horas, desde o início da vigência.</summary>
	public class ClausulaBancoDeHoras
	{
		public DateTime InicioVigencia { get; set; }
	}
}
