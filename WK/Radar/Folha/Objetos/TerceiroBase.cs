namespace WK.Radar.Folha.Objetos
{
	/// <summary>O que todo registro do cadastro de terceiros tem.</summary>
	public class TerceiroBase
	{
		public uint Id { get; set; }
		public string Nome { get; set; }
	}
}
