namespace WK.Radar.Windows
{
	/// <summary>O cadastro (processo) a que pertencem os campos extras.</summary>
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
