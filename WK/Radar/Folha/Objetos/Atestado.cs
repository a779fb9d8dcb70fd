namespace WK.Radar.Folha.Objetos
{
	/// <summary>An exam from the exam register and the type of certificate it is for.</summary>
	public class Atestado
	{
		public uint Id { get; set; }
		public string Descricao { get; set; }
		public TipoAtestadoExame TipoAtestado { get; set; }
	}
}
