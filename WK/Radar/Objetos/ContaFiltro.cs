namespace WK.Radar.Objetos
{
	/// <summary>
	/// The accepted accounts: of the type, and with any of the characteristics (none: all).
	/// </summary>
	public class ContaFiltro
	{
		public TipoConta? TipoConta { get; set; }
		public TipoCaracteristicaConta CaracteristicaConta { get; set; }

		public bool Atende(Conta conta)
		{
			return (TipoConta == null || conta.TipoConta == TipoConta)
				&& (CaracteristicaConta == 0 || (conta.Caracteristica & (uint)CaracteristicaConta) != 0);
		}
	}
}
