using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Um exame feito para o atestado: Id do exame (ExameDataService) e validade.</summary>
	public class HistoricoExame
	{
		public uint Id { get; set; }
		public DateTime Validade { get; set; }
	}
}
