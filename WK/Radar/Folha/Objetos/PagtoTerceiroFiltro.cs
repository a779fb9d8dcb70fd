namespace WK.Radar.Folha.Objetos
{
	/// <summary>Filtro dos pagamentos: os de um terceiro; sem ele, todos.</summary>
	public class PagtoTerceiroFiltro
	{
		public uint IdTerceiro { get; set; }
	}
}
