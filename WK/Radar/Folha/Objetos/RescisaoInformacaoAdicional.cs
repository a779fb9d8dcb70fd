namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// The termination's additional information (from the termination statement and death record).
	/// </summary>
	public class RescisaoInformacaoAdicional
	{
		public string ChaveIdentificacao { get; set; }
		public string NumeroTRCT { get; set; }
		public string CodigoSeguranca { get; set; }
		public string RegistroObito { get; set; }

		/// <summary>Some of the information was given.</summary>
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
