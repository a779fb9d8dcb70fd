namespace WK.Radar.Integracao.Radar
{
	/// <summary>O que mudou num registro: os valores de antes (De) e os de depois (Para).</summary>
	public class MessageDePara
	{
		public MessageDePara(string de, string para)
		{
			De = de;
			Para = para;
		}

		public string De { get; private set; }

		public string Para { get; private set; }

		public bool RegistroFoiAlterado()
		{
			return De != Para;
		}
	}
}
