using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// As propriedades da folha da empresa.
	/// </summary>
	public class PropriedadesFolha
	{
		public PropriedadesFolha()
		{
			ComunicacaoVencimentos = new List<ComunicacaoVencimento>();
		}

		public List<ComunicacaoVencimento> ComunicacaoVencimentos { get; set; }
	}
}
