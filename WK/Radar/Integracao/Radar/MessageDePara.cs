namespace WK.Radar.Integracao.Radar
{
	/// <summary>What changed in a record: the values before (De) and after (Para).</summary>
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
