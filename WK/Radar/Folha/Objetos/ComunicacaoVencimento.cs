namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// One line of the expiry notification: who receives it (addresses separated by ';'), what
	/// expires and how many days in advance.
	/// </summary>
	public class ComunicacaoVencimento
	{
		public string Email { get; set; }
		public TipoVencimento TipoVencimento { get; set; }
		public TipoOpcaoVencimento TipoOpcaoVencimentos { get; set; }
		public ushort Dias { get; set; }
	}
}
