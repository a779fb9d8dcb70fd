namespace WK.Radar.Objetos
{
	/// <summary>Filial (estabelecimento) da empresa.</summary>
	public class Filial
	{
		public ushort Id { get; set; }
		public string Nome { get; set; }
	}
}
