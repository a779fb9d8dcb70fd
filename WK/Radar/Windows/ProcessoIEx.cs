namespace WK.Radar.Windows
{
	/// <summary>The register (process) the extra fields belong to.</summary>
	public enum ProcessoIEx
	{
		Grupos,
		Alimentacao,
		Terceiros,
		Planos,
		Seguros,
		Transportes
	}
}
