namespace WK.Radar.Objetos
{
	/// <summary>Departamento da empresa.</summary>
	public class Departamento
	{
		public ushort Id { get; set; }
		public string Descricao { get; set; }
	}
}
