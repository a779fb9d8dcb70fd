using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Civil identity registration (Registro de Identidade Civil).</summary>
	public class RIC
	{
		public string Numero { get; set; }
		public string OrgaoEmissor { get; set; }
		public ushort IdMunicipio { get; set; }
		public DateTime DataExpedicao { get; set; }
	}
}
