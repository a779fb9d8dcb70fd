using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos.DIRF
{
	/// <summary>
	/// Lançamento do plano de saúde de um empregado num ano: a operadora (um terceiro), o valor
	/// descontado do empregado e a parte desse valor de cada dependente.
	/// </summary>
	public class LancamentoPlanoSaude
	{
		public uint Id { get; set; }
		public int Ano { get; set; }
		public uint IdFuncionario { get; set; }
		public uint IdTerceiro { get; set; }

		/// <summary>O valor do empregado, limite da soma dos dependentes.</summary>
		public decimal Valor { get; set; }

		public List<ValorDependentePlanoSaude> ValoresDependentes { get; set; } = new List<ValorDependentePlanoSaude>();
	}
}
