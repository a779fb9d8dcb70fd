using System;

namespace WK.Radar.Objetos
{
	/// <summary>The adjustments with a change date between the two dates, inclusive.</summary>
	public class ReajusteSalarialFiltro
	{
		public DateTime DataAlteracaoInicial { get; set; }
		public DateTime DataAlteracaoFinal { get; set; }
	}
}
