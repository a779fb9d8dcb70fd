using System;
using System.Collections.Generic;
using System.Linq;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>O sindicato dos empregados, com as convenções coletivas de cada vigência.</summary>
	public class SindicatoEmpregados : SindicatoBase
	{
		public List<ConvencaoColetiva> Convencoes { get; set; } = new List<ConvencaoColetiva>();

		public override TipoSindicato TipoSindicato
		{
			get { return TipoSindicato.Empregado; }
		}

		/// <summary>A convenção em vigor na data (a de vigência mais recente até ela); null se não há.</summary>
		public ConvencaoColetiva GetConvencaoColetiva(DateTime data)
		{
			return Convencoes.Where(c => c.Vigencia <= data).OrderBy(c => c.Vigencia).LastOrDefault();
		}
	}
}
