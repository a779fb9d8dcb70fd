namespace WK.Radar.Objetos
{
	/// <summary>Conta do plano de contas da empresa.</summary>
	public class Conta
	{
		public uint Id { get; set; }
		public string Nome { get; set; }
		public TipoConta TipoConta { get; set; }
		/// <summary>As características da conta (os bits de TipoCaracteristicaConta).</summary>
		public uint Caracteristica { get; set; }
	}
}
