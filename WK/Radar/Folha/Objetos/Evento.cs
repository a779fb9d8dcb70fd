namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Payroll event (pay item). IdPadrao is the system event it comes from (0: none).
	/// </summary>
	public class Evento : EventoSistema
	{
		public ushort IdPadrao { get; set; }
		public string Descricao { get; set; }
		public bool Inativo { get; set; }
	}
}
