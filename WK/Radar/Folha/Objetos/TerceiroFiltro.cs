namespace WK.Radar.Folha.Objetos
{
	/// <summary>Filtro dos terceiros; sem tipo, todos.</summary>
	public class TerceiroFiltro
	{
		/// <summary>e_terceiro: só os registros de terceiro (Terceiro), não os de grupo.</summary>
		public TipoTerceiro? TipoTerceiro { get; set; }

		internal bool Atende(TerceiroBase terceiro)
		{
			return TipoTerceiro == null || terceiro is Terceiro;
		}
	}
}
