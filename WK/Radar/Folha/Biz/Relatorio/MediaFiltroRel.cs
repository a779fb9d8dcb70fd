using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz.Relatorio
{
	/// <summary>O filtro do relatório de médias: a folha, a competência do cálculo, os empregados e os cálculos.</summary>
	public class MediaFiltroRel
	{
		public TipoFolha TipoFolhaSelecionada { get; set; }
		public Competencia CompetenciaCalculo { get; set; }
		public uint[] Funcionarios { get; set; }
		public uint[] IdCalculos { get; set; }
	}
}
