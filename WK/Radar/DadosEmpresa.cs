namespace WK.Radar
{
	/// <summary>O código e o nome da empresa, gravados na pasta dela.</summary>
	public class DadosEmpresa
	{
		public ushort Codigo { get; set; }
		public string Nome { get; set; }
	}
}
