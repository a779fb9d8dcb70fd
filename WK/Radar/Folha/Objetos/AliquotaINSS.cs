namespace WK.Radar.Folha.Objetos
{
	/// <summary>Faixa de contribuição do INSS: a alíquota até o valor limite.</summary>
	public class AliquotaINSS
	{
		public decimal ValorLimite { get; set; }
		public decimal Percentual { get; set; }
	}
}
