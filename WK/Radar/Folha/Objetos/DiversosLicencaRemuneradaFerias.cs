using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// A day of paid leave of the employee that, falling within the vacation, adds a day to it.
	/// </summary>
	public class DiversosLicencaRemuneradaFerias
	{
		public uint IdFuncionario { get; set; }
		public DateTime DataLicencaRemuneradaFerias { get; set; }
	}
}
