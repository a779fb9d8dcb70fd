namespace WK.Radar.Folha.Objetos
{
	/// <summary>Filter of the third parties; without a type, all.</summary>
	public class TerceiroFiltro
	{
		/// <summary>
		/// e_terceiro: only the third-party records (Terceiro), not the group ones.
		/// </summary>
		public TipoTerceiro? TipoTerceiro { get; set; }

		internal bool Atende(TerceiroBase terceiro)
		{
			return TipoTerceiro == null || terceiro is Terceiro;
		}
	}
}
