using System;
using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// An occupational health certificate of the employee, with the exams done for it.
	/// </summary>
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
