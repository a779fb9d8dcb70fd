using WK.Radar.Windows;

namespace WK.Radar.Objetos
{
	/// <summary>An extra field the company created for a register (CampoExtra.xml).</summary>
	public class CampoExtra
	{
		public uint Id { get; set; }
		public ProcessoIEx Processo { get; set; }
		public string Nome { get; set; }
	}
}
