namespace WK.Radar.Folha.Objetos
{
	/// <summary>How the termination reason treats an employee with job stability.</summary>
	public enum TipoPagtoEstabilidade
	{
		NaoPaga,
		Paga,
		/// <summary>The user confirms the dismissal of someone with stability.</summary>
		Cessacao,
		/// <summary>The user chooses whether the stability is paid.</summary>
		Suspensao
	}
}
