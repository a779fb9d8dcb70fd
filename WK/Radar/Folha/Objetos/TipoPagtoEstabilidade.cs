namespace WK.Radar.Folha.Objetos
{
	/// <summary>Como o motivo de rescisão trata o empregado em estabilidade.</summary>
	public enum TipoPagtoEstabilidade
	{
		NaoPaga,
		Paga,
		/// <summary>O usuário confirma a demissão de quem está em estabilidade.</summary>
		Cessacao,
		/// <summary>O usuário escolhe se a estabilidade é paga.</summary>
		Suspensao
	}
}
