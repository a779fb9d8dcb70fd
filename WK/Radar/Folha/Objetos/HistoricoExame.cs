using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// An exam done for the certificate: Id of the exam (ExameDataService) and expiry.
	/// </summary>
	public class HistoricoExame
	{
		public uint Id { get; set; }
		public DateTime Validade { get; set; }
	}
}
