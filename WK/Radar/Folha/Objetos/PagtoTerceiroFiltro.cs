namespace WK.Radar.Folha.Objetos
{
	/// <summary>Filter of the payments: those of one terceiro; without it, all.</summary>
	public class PagtoTerceiroFiltro
	{
		public uint IdTerceiro { get; set; }
	}
}
