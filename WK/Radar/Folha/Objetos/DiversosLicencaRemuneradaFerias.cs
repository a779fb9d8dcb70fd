using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Um dia de licença remunerada do empregado que, caindo nas férias, lhes acrescenta um dia.</summary>
	public class DiversosLicencaRemuneradaFerias
	{
		public uint IdFuncionario { get; set; }
		public DateTime DataLicencaRemuneradaFerias { get; set; }
	}
}
