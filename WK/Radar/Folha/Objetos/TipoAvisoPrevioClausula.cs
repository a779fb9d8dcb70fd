namespace WK.Radar.Folha.Objetos
{
	/// <summary>De quem é a iniciativa do aviso prévio da cláusula sindical.</summary>
	public enum TipoAvisoPrevioClausula
	{
		Empregador,
		Empregado
	}
}
