using System.Collections.Generic;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// Calculation filter: competences from CompetenciaInicial to CompetenciaFinal (MinValue: no
	/// limit), with any of the added employees (none: all) and in the given status (without one:
	/// any).
	/// </summary>
	public class CalculoFiltro
	{
		readonly List<uint> funcionarios = new List<uint>();

		public Competencia CompetenciaInicial { get; set; }
		public Competencia CompetenciaFinal { get; set; }
		public TipoSituacaoCalculo? TipoSituacaoCalculo { get; set; }

		public void AdicionaFuncionario(uint idFuncionario)
		{
			funcionarios.Add(idFuncionario);
		}

		internal bool Atende(Calculo calculo)
		{
			return (CompetenciaInicial == Competencia.MinValue || calculo.CompetenciaCalculo >= CompetenciaInicial)
				&& (CompetenciaFinal == Competencia.MinValue || calculo.CompetenciaCalculo <= CompetenciaFinal)
				&& (TipoSituacaoCalculo == null || calculo.Situacao == TipoSituacaoCalculo)
				&& (funcionarios.Count == 0 || calculo.Funcionarios.Exists(funcionarios.Contains));
		}
	}
}
