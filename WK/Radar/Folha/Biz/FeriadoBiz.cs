using System;
using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>The company's holidays and the working days they leave.</summary>
	public class FeriadoBiz : RadarBiz
	{
		public FeriadoBiz(AbreEmpresaResult empresa) : base(empresa) { }

		List<Feriado> Feriados(ushort idFilial)
		{
			return Repositorio<Feriado>().Busca(f => f.IdFilial == 0 || f.IdFilial == idFilial);
		}

		/// <summary>Whether the date is a holiday of the branch itself.</summary>
		public bool EhFeriadoNaFilial(ushort idFilial, DateTime data)
		{
			return Repositorio<Feriado>().Busca().Exists(f => f.IdFilial == idFilial && f.Data == data.Date);
		}

		/// <summary>Whether the date is a holiday at the branch: company-wide or the branch's own.</summary>
		public bool EhFeriadoCalendarioNaFilial(ushort idFilial, DateTime data)
		{
			return Feriados(idFilial).Exists(f => f.Data == data.Date);
		}

		/// <summary>
		/// The date, if it is a working day at the branch (0: the company calendar only); otherwise the
		/// working day before or after it. Sunday, Saturday (unless sabadoUtil) and holidays are not
		/// working days.
		/// </summary>
		public DateTime GetDiaUtil(ushort idFilial, DateTime data, bool sabadoUtil, bool anterior)
		{
			List<Feriado> feriados = Feriados(idFilial);
			while (data.DayOfWeek == DayOfWeek.Sunday || !sabadoUtil && data.DayOfWeek == DayOfWeek.Saturday ||
				feriados.Exists(f => f.Data == data.Date))
				data = data.AddDays(anterior ? -1 : 1);
			return data;
		}
	}
}
