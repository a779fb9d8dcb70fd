namespace WK.Radar.Objetos
{
	/// <summary>Categoria do trabalhador na SEFIP (tabela do sistema).</summary>
	public class CategoriaSefip
	{
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }
		/// <summary>O transportador autônomo (fretista), que informa o tipo de transportador.</summary>
		public bool Fretista { get; set; }
	}
}
