using System;

namespace WK.Radar.Objetos
{
	/// <summary>The employee's driving licence (Carteira Nacional de Habilitação).</summary>
	public class CNH
	{
		public string Numero { get; set; }
		public string Categoria { get; set; }
		public DateTime Vencimento { get; set; }
	}
}
