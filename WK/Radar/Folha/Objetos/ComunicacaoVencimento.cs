namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// Uma linha da comunicação de vencimentos: quem recebe (endereços separados por ';'), o que
	/// vence e com quantos dias de antecedência.
	/// </summary>
	public class ComunicacaoVencimento
	{
		public string Email { get; set; }
		public TipoVencimento TipoVencimento { get; set; }
		public TipoOpcaoVencimento TipoOpcaoVencimentos { get; set; }
		public ushort Dias { get; set; }
	}
}
