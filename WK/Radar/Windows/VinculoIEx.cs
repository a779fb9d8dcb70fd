using System.Collections.Generic;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	/// <summary>Os valores dos campos extras lidos da tela, a gravar com o registro.</summary>
	public class VinculoIEx
	{
		public ProcessoIEx Processo { get; set; }
		public List<ValorCampoExtra> Valores { get; set; } = new List<ValorCampoExtra>();
	}
}
