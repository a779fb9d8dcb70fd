namespace WK.Radar.Folha.Objetos
{
	/// <summary>Where the record being edited came from: saved (Consulta) or new.</summary>
	public enum TipoOrigemRegistro
	{
		Novo,
		Consulta
	}
}
