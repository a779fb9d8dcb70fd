namespace WK.Radar.Folha.Objetos
{
	/// <summary>As informações adicionais da rescisão (do termo e do registro de óbito).</summary>
	public class RescisaoInformacaoAdicional
	{
		public string ChaveIdentificacao { get; set; }
		public string NumeroTRCT { get; set; }
		public string CodigoSeguranca { get; set; }
		public string RegistroObito { get; set; }

		/// <summary>Alguma das informações foi dada.</summary>
		public bool TemValor
		{
			get
			{
				return !string.IsNullOrEmpty(ChaveIdentificacao) || !string.IsNullOrEmpty(NumeroTRCT) ||
					!string.IsNullOrEmpty(CodigoSeguranca) || !string.IsNullOrEmpty(RegistroObito);
			}
		}
	}
}
