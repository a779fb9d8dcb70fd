namespace WK.Radar.Objetos
{
	/// <summary>Conta do plano de contas da empresa.</summary>
	public class Conta
	{
		public uint Id { get; set; }
		public string Nome { get; set; }
		public TipoConta TipoConta { get; set; }
		public TipoCaracteristicaConta Caracteristica { get; set; }
	}
}
