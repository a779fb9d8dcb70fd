namespace WK.Radar.Folha.Objetos
{
	/// <summary>Dependent of the employee; the Id is unique in the company.</summary>
	public class Dependente
	{
		public int Id { get; set; }
		public string Nome { get; set; }
	}
}
