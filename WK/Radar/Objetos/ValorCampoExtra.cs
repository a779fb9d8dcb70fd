using WK.Radar.Windows;

namespace WK.Radar.Objetos
{
	/// <summary>The value of an extra field in a register record.</summary>
	public class ValorCampoExtra
	{
		public uint Id { get; set; }
		public ProcessoIEx Processo { get; set; }
		public uint IdRegistro { get; set; }
		public string Nome { get; set; }
		public string Valor { get; set; }
	}
}
