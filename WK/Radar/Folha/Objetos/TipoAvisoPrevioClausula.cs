namespace WK.Radar.Folha.Objetos
{
	/// <summary>Whose initiative the notice of the union clause is.</summary>
	public enum TipoAvisoPrevioClausula
	{
		Empregador,
		Empregado
	}
}
