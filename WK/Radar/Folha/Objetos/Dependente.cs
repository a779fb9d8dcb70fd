namespace WK.Radar.Folha.Objetos
{
	/// <summary>Dependente do funcionário; o Id é único na empresa.</summary>
	public class Dependente
	{
		public int Id { get; set; }
		public string Nome { get; set; }
	}
}
