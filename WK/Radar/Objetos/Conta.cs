namespace WK.Radar.Objetos
{
	/// <summary>An account in the company's chart of accounts.</summary>
	public class Conta
	{
		public uint Id { get; set; }
		public string Nome { get; set; }
		public TipoConta TipoConta { get; set; }
		/// <summary>The account's characteristics (the bits of TipoCaracteristicaConta).</summary>
		public uint Caracteristica { get; set; }
	}
}
