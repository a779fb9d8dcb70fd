using System.Collections.Generic;

namespace WK.Radar.Folha.Objetos
{
	/// <summary>
	/// The loans paid between two months (MinValue: no limit) and of the employees (none: all).
	/// </summary>
	public class EmprestimoFiltro
	{
		readonly List<uint> funcionarios = new List<uint>();

		public MesAno MesAnoInicial { get; set; }

		public MesAno MesAnoFinal { get; set; }

		public void AdicionaFuncionario(params uint[] ids)
		{
			funcionarios.AddRange(ids);
		}

		public bool Atende(Emprestimo emprestimo)
		{
			return (MesAnoInicial == MesAno.MinValue || emprestimo.Competencia >= MesAnoInicial)
				&& (MesAnoFinal == MesAno.MinValue || emprestimo.Competencia <= MesAnoFinal)
				&& (funcionarios.Count == 0 || funcionarios.Contains(emprestimo.IdFuncionario));
		}
	}
}
