namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Collective agreement clause: the days of notice given by the employer or by the employee.
	/// </summary>
	public class ClausulaAvisoPrevio
	{
		public TipoAvisoPrevioClausula TipoAvisoPrevio { get; set; }
		public ushort QuantidadeDiasAvisoPrevio { get; set; }
	}
}
