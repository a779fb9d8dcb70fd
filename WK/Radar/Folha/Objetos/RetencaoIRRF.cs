namespace WK.Radar.Folha.Objetos
{
	/// <summary>Código de retenção do imposto de renda na fonte (tabela do sistema).</summary>
	public class RetencaoIRRF
	{
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }
	}
}
