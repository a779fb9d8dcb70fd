namespace WK.Radar.Folha.Objetos
{
	/// <summary>Cláusula da convenção coletiva: os dias do aviso prévio dado pelo empregador ou pelo empregado.</summary>
	public class ClausulaAvisoPrevio
	{
		public TipoAvisoPrevioClausula TipoAvisoPrevio { get; set; }
		public ushort QuantidadeDiasAvisoPrevio { get; set; }
	}
}
