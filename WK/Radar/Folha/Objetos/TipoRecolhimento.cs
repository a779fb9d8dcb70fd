namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// O recolhimento do INSS feito por outra empresa: como empregado (por período de apuração) ou
	/// como autônomo (por competência, com alíquota e recibo).
	/// </summary>
	public enum TipoRecolhimento
	{
		e_empregado,
		e_autonomo
	}
}
