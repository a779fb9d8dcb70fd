namespace WK.Radar.Folha.Biz
{
	/// <summary>The payroll process that wrote the audit log record.</summary>
	public enum TipoProcessoLog
	{
		Outros,
		Emprestimo
	}
}
