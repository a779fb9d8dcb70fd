using System;
using System.Collections.Generic;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>Os feriados da empresa e os dias úteis que eles deixam.</summary>
	public class FeriadoBiz : RadarBiz
	{
		public FeriadoBiz(AbreEmpresaResult empresa) : base(empresa) { }

		List<Feriado> Feriados(ushort idFilial)
		{
			return Repositorio<Feriado>().Busca(f => f.IdFilial == 0 || f.IdFilial == idFilial);
		}

		/// <summary>Se a data é feriado da própria filial.</summary>
		public bool EhFeriadoNaFilial(ushort idFilial, DateTime data)
		{
			return Repositorio<Feriado>().Busca().Exists(f => f.IdFilial == idFilial && f.Data == data.Date);
		}

		/// <summary>Se a data é feriado na filial: do calendário da empresa ou da própria filial.</summary>
		public bool EhFeriadoCalendarioNaFilial(ushort idFilial, DateTime data)
		{
			return Feriados(idFilial).Exists(f => f.Data == data.Date);
		}

		/// <summary>
		/// A data, se é dia útil na filial (0: só o calendário da empresa); senão o dia útil anterior
		/// ou o seguinte. Domingo, sábado (a não ser com sabadoUtil) e feriado não são dias úteis.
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
