using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// The averages report filter: sheet type, calculation competence, employees and calculations.
	/// </summary>
	public class MediaFiltroRel
	{
		public TipoFolha TipoFolhaSelecionada { get; set; }
		public Competencia CompetenciaCalculo { get; set; }
		public uint[] Funcionarios { get; set; }
		public uint[] IdCalculos { get; set; }
	}
}
