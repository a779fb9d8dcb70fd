using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Um atestado de saúde ocupacional do funcionário, com os exames feitos para ele.</summary>
	public class AtestadoEmpregado
	{
		public AtestadoEmpregado()
		{
			Exames = new List<HistoricoExame>();
		}

		public DateTime Data { get; set; }
		public DateTime Validade { get; set; }
		public TipoAtestadoExame TipoAtestado { get; set; }
		public List<HistoricoExame> Exames { get; set; }
	}
}
