using System.Collections.Generic;

namespace WK.Radar.Objetos
{
	/// <summary>Cálculo da folha de uma competência, com os empregados calculados e a situação.</summary>
	public class Calculo
	{
		public uint Id { get; set; }
		public Competencia CompetenciaCalculo { get; set; }
		public TipoSituacaoCalculo Situacao { get; set; }

		/// <summary>A folha que o cálculo gera.</summary>
		public TipoFolha TipoFolha { get; set; }

		/// <summary>As folhas de quem recebe por quinzena: o adiantamento e a mensal.</summary>
		public static TipoFolha FolhasQuinzenais
		{
			get { return TipoFolha.Adiantamento | TipoFolha.Salario; }
		}

		/// <summary>As folhas de quem recebe por semana.</summary>
		public static TipoFolha FolhasSemanais
		{
			get { return TipoFolha.Semanal; }
		}

		/// <summary>Se alguma rubrica foi incluída, alterada ou removida à mão (Conferência Individual).</summary>
		public bool TemFolhasAlteradas { get; set; }

		public List<uint> Funcionarios { get; set; } = new List<uint>();

		public uint[] GetFuncionarios()
		{
			return Funcionarios.ToArray();
		}
	}
}
