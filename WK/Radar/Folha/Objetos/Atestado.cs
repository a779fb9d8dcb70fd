namespace WK.Radar.Folha.Objetos
{
	/// <summary>Um exame do cadastro de exames e o tipo de atestado a que ele serve.</summary>
	public class Atestado
	{
		public uint Id { get; set; }
		public string Descricao { get; set; }
		public TipoAtestadoExame TipoAtestado { get; set; }
	}
}
