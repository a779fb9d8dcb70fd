namespace WK.Radar.Objetos
{
	/// <summary>Código FPAS (tabela do sistema).</summary>
	public class CodigoFPAS
	{
		public ushort Codigo { get; set; }
		public string Descricao { get; set; }
	}
}
