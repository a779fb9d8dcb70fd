using System.Collections.Generic;

namespace WK.Radar.Objetos
{
	/// <summary>Cálculo da folha de uma competência, com os empregados calculados e a situação.</summary>
	public class Calculo
	{
		public uint Id { get; set; }
		public Competencia CompetenciaCalculo { get; set; }
		public TipoSituacaoCalculo Situacao { get; set; }

		/// <summary>Se alguma rubrica foi incluída, alterada ou removida à mão (Conferência Individual).</summary>
		public bool TemFolhasAlteradas { get; set; }

		public List<uint> Funcionarios { get; set; } = new List<uint>();

		public uint[] GetFuncionarios()
		{
			return Funcionarios.ToArray();
		}
	}
}
