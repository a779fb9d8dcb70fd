namespace WK.Radar.Folha.Objetos
{
	/// <summary>Prestador de serviços (autônomo, pessoa jurídica), com os códigos da GPS.</summary>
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
