using System;
using System.Collections.Generic;
using System.Linq;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// The employees' union, with the collective agreements of each validity date.
	/// </summary>
	public class SindicatoEmpregados : SindicatoBase
	{
		public List<ConvencaoColetiva> Convencoes { get; set; } = new List<ConvencaoColetiva>();

		public override TipoSindicato TipoSindicato
		{
			get { return TipoSindicato.Empregado; }
		}

		/// <summary>
		/// The agreement in force on the date (the latest validity up to it); null if none.
		/// </summary>
		public ConvencaoColetiva GetConvencaoColetiva(DateTime data)
		{
			return Convencoes.Where(c => c.Vigencia <= data).OrderBy(c => c.Vigencia).LastOrDefault();
		}
	}
}
