namespace WK.Radar.Folha.Objetos
{
	/// <summary>De onde veio o registro em edição: gravado (Consulta) ou novo.</summary>
	public enum TipoOrigemRegistro
	{
		Novo,
		Consulta
	}
}
