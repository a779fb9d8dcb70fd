namespace WK.Radar
{
	/// <summary>The company's code and name, saved in its folder.</summary>
	public class DadosEmpresa
	{
		public ushort Codigo { get; set; }
		public string Nome { get; set; }
	}
}
