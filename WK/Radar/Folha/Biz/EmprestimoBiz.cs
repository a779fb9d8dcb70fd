using System.Collections.Generic;
using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Biz.Ocorrencias;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The company's loans: individual ones (Emprestimo) and collective ones (EmprestimoColetivo),
	/// which keep the employees and the Id of each one's loan.
	/// </summary>
	public class EmprestimoBiz : RadarBiz
	{
		public EmprestimoBiz(AbreEmpresaResult empresa) : base(empresa) { }

		public Emprestimo[] Busca()
		{
			return Repositorio<Emprestimo>().Busca().ToArray();
		}

		public Emprestimo[] Busca(EmprestimoFiltro filtro)
		{
			return Repositorio<Emprestimo>().Busca(filtro.Atende).ToArray();
		}

		/// <summary>The loans paid in the month to the employees (null: to all of them).</summary>
		public Emprestimo[] Busca(MesAno mesAno, uint[] idsFuncionarios)
		{
			EmprestimoFiltro filtro = new EmprestimoFiltro { MesAnoInicial = mesAno, MesAnoFinal = mesAno };
			if (idsFuncionarios != null) filtro.AdicionaFuncionario(idsFuncionarios);
			return Busca(filtro);
		}

		public EmprestimoColetivo[] BuscaColetivos(MesAno inicial, MesAno final)
		{
			return Repositorio<EmprestimoColetivo>().Busca(c => c.Competencia >= inicial && c.Competencia <= final).ToArray();
		}

		/// <summary>The loan with the code; null when there is none.</summary>
		public Emprestimo Le(ChaveCompostaFuncionario codigo)
		{
			return Repositorio<Emprestimo>().Le(e => e.Id == codigo.Posicao && e.IdFuncionario == codigo.IdFuncionario);
		}

		public EmprestimoColetivo LeColetivo(MesAno mesAno, uint idColetivo)
		{
			return Repositorio<EmprestimoColetivo>().Le(c => c.Id == idColetivo && c.Competencia == mesAno);
		}

		/// <summary>Inserts (Id 0: gets its code) or updates the loan; returns it as saved.</summary>
		public void Grava(ref Emprestimo emprestimo)
		{
			emprestimo.Codigo.MesAno = emprestimo.Competencia;
			Repositorio<Emprestimo>().Grava(emprestimo);
			emprestimo = Le(emprestimo.Codigo);
		}

		/// <summary>
		/// Inserts or updates the collective loan; returns it as saved. Saved with no employees, it comes
		/// back with those that have a loan from it.
		/// </summary>
		public void Grava(ref EmprestimoColetivo coletivo)
		{
			uint id = coletivo.Id;
			if (!coletivo.TemFuncionario() && id != 0)
				coletivo.SetFuncionarios(Repositorio<Emprestimo>().Busca(e => e.IdColetivo == id).Select(e => e.ChaveFuncionario).ToArray());
			coletivo.Codigo.MesAno = coletivo.Competencia;
			Repositorio<EmprestimoColetivo>().Grava(coletivo);
			coletivo = LeColetivo(coletivo.Competencia, coletivo.Id);
		}

		public void Exclui(ChaveCompostaFuncionario codigo)
		{
			Repositorio<Emprestimo>().Exclui(e => e.Id == codigo.Posicao && e.IdFuncionario == codigo.IdFuncionario);
		}

		public void ExcluiColetivo(ChaveComposta codigo)
		{
			Repositorio<EmprestimoColetivo>().Exclui(c => c.Id == codigo.Posicao);
		}

		/// <summary>
		/// Deletes the collective loan: the loans of all its employees, as in the other ExcluiColetivo.
		/// </summary>
		public void ExcluiColetivo(ref EmprestimoColetivo coletivo, ref OcorrenciaCollection ocorrencias)
		{
			ExcluiColetivo(ref coletivo, ref ocorrencias, coletivo.GetFuncionarios());
		}

		/// <summary>
		/// Deletes the loans of the collective's employees. A loan already paid or with deductions stays,
		/// with an occurrence, and the employee stays in the collective. A collective left with no
		/// employees is deleted; otherwise it is saved with those that remain and returned.
		/// </summary>
		public void ExcluiColetivo(ref EmprestimoColetivo coletivo, ref OcorrenciaCollection ocorrencias, ChaveFuncionario[] funcionarios)
		{
			foreach (ChaveFuncionario chave in funcionarios)
			{
				if (!coletivo.TemFuncionario(chave)) continue;
				Emprestimo emprestimo = Le(new ChaveCompostaFuncionario(coletivo.Competencia, chave.IdFuncionario, chave.Id));
				if (emprestimo != null && (emprestimo.TemPagamento || emprestimo.TemDesconto))
				{
					Funcionario funcionario = Repositorio<Funcionario>().Le(f => f.Id == chave.IdFuncionario);
					ocorrencias.Add(new OcorrenciaCalculoException(Empresa.Empresa, funcionario,
						"O empréstimo ao " + Funcionario.DescricaoTela + " já possui pagamentos e/ou descontos e não pode ser excluído."));
					continue;
				}
				if (emprestimo != null) Exclui(emprestimo.Codigo);
				coletivo.RemoveFuncionario(chave);
			}
			if (coletivo.TemFuncionario()) Grava(ref coletivo);
			else ExcluiColetivo(coletivo.Codigo);
		}
	}
}
