namespace WK.Radar
{
	/// <summary>A data que o relatório mostra no cabeçalho.</summary>
	public enum TipoDataRelatorio
	{
		desconhecida
	}
}
