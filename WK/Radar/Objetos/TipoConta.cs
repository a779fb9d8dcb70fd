namespace WK.Radar.Objetos
{
	/// <summary>O grupo da conta no plano de contas.</summary>
	public enum TipoConta
	{
		Ativo,
		Passivo,
		Resultado
	}
}
