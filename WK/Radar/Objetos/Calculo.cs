using System.Collections.Generic;

namespace WK.Radar.Objetos
{
	/// <summary>
	/// Payroll calculation for a competence, with the calculated employees and the status.
	/// </summary>
	public class Calculo
	{
		public uint Id { get; set; }
		public Competencia CompetenciaCalculo { get; set; }
		public TipoSituacaoCalculo Situacao { get; set; }

		/// <summary>The payroll type the calculation produces.</summary>
		public TipoFolha TipoFolha { get; set; }

		/// <summary>The payrolls of those paid fortnightly: the advance and the monthly one.</summary>
		public static TipoFolha FolhasQuinzenais
		{
			get { return TipoFolha.Adiantamento | TipoFolha.Salario; }
		}

		/// <summary>The payrolls of those paid weekly.</summary>
		public static TipoFolha FolhasSemanais
		{
			get { return TipoFolha.Semanal; }
		}

		/// <summary>
		/// Whether any payroll item was added, changed or removed by hand (Conferência Individual).
		/// </summary>
		public bool TemFolhasAlteradas { get; set; }

		public List<uint> Funcionarios { get; set; } = new List<uint>();

		public uint[] GetFuncionarios()
		{
			return Funcionarios.ToArray();
		}
	}
}
