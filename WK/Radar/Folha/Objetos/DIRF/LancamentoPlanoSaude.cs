using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos.DIRF
{
	/// <summary>
	/// An employee's health plan entry for a year: the provider (a terceiro), the amount deducted
	/// from the employee and each dependent's share of that amount.
	/// </summary>
	public class LancamentoPlanoSaude
	{
		public uint Id { get; set; }
		public int Ano { get; set; }
		public uint IdFuncionario { get; set; }
		public uint IdTerceiro { get; set; }

		/// <summary>The employee's amount, the limit for the sum of the dependents.</summary>
		public decimal Valor { get; set; }

		public List<ValorDependentePlanoSaude> ValoresDependentes { get; set; } = new List<ValorDependentePlanoSaude>();
	}
}
