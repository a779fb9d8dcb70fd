namespace WK.Radar.Objetos
{
	/// <summary>Município (tabela do sistema).</summary>
	public class Municipio
	{
		public ushort Id { get; set; }
		public string Nome { get; set; }
		public string UF { get; set; }
	}
}
