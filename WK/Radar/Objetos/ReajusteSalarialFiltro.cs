using System;

namespace WK.Radar.Objetos
{
	/// <summary>Os reajustes com data de alteração entre as duas datas, inclusive.</summary>
	public class ReajusteSalarialFiltro
	{
		public DateTime DataAlteracaoInicial { get; set; }
		public DateTime DataAlteracaoFinal { get; set; }
	}
}
