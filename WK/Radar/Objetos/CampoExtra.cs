using WK.Radar.Windows;

namespace WK.Radar.Objetos
{
	/// <summary>Um campo extra que a empresa criou para um cadastro (CampoExtra.xml).</summary>
	public class CampoExtra
	{
		public uint Id { get; set; }
		public ProcessoIEx Processo { get; set; }
		public string Nome { get; set; }
	}
}
