namespace WK.Radar.Objetos
{
	/// <summary>As contas aceitas: do tipo, e com alguma das características (nenhuma: todas).</summary>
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
