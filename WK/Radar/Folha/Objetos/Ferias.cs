using System;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>Um período de férias do funcionário: aquisição, concessão e situação.</summary>
	public class Ferias
	{
		public uint IdFuncionario { get; set; }
		public DateTime InicioAquisicao { get; set; }
		public DateTime TerminoAquisicao { get; set; }
		public DateTime InicioConcessao { get; set; }
		public DateTime TerminoConcessao { get; set; }
		public SituacaoFerias SituacaoFerias { get; set; }
	}
}
