using System;

namespace WK.Radar.Objetos
{
	/// <summary>Carteira Nacional de Habilitação do funcionário.</summary>
	public class CNH
	{
		public string Numero { get; set; }
		public string Categoria { get; set; }
		public DateTime Vencimento { get; set; }
	}
}
