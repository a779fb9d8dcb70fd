namespace WK.Radar.Folha.Objetos
{
	/// <summary>Service provider (self-employed, legal entity), with the GPS codes.</summary>
	public class PrestadorServico : Terceiro
	{
		public ushort CodigoFPAS { get; set; }
		public ushort CodigoPagamento { get; set; }

		public override TipoTerceiro GetTipoTerceiro()
		{
			return TipoTerceiro.TerceiroAutonomo;
		}
	}
}
