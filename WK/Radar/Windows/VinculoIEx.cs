using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>The extra fields' values read from the screen, to be saved with the record.</summary>
	public class VinculoIEx
	{
		public ProcessoIEx Processo { get; set; }
		public List<ValorCampoExtra> Valores { get; set; } = new List<ValorCampoExtra>();
	}
}
