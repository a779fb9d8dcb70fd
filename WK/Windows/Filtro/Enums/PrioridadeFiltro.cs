namespace WK.Windows.Filtro.Enums
{
	/// <summary>A ordem dos campos na tela de filtro: os de prioridade mais alta vêm primeiro.</summary>
	public enum PrioridadeFiltro
	{
		MuitoAlta,
		Alta,
		Media,
		Baixa
	}
}
