namespace WK.Radar.Folha.Biz
{
	/// <summary>O processo da folha que gravou o registro do log de auditoria.</summary>
	public enum TipoProcessoLog
	{
		Outros,
		Emprestimo
	}
}
