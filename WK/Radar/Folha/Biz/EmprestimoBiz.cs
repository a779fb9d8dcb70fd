using System.Collections.Generic;
using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Biz.Ocorrencias;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// Os empréstimos da empresa: os individuais (Emprestimo) e os coletivos (EmprestimoColetivo), que
	/// guardam os empregados e o Id do empréstimo de cada um.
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

		/// <summary>Os empréstimos pagos no mês, dos empregados (null: de todos).</summary>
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

		/// <summary>O empréstimo do código; null se não há.</summary>
		public Emprestimo Le(ChaveCompostaFuncionario codigo)
		{
			return Repositorio<Emprestimo>().Le(e => e.Id == codigo.Posicao && e.IdFuncionario == codigo.IdFuncionario);
		}

		public EmprestimoColetivo LeColetivo(MesAno mesAno, uint idColetivo)
		{
			return Repositorio<EmprestimoColetivo>().Le(c => c.Id == idColetivo && c.Competencia == mesAno);
		}

		/// <summary>Inclui (Id 0: recebe o código) ou altera o empréstimo; devolve o gravado.</summary>
		public void Grava(ref Emprestimo emprestimo)
		{
			emprestimo.Codigo.MesAno = emprestimo.Competencia;
			Repositorio<Emprestimo>().Grava(emprestimo);
			emprestimo = Le(emprestimo.Codigo);
		}

		/// <summary>
		/// Inclui ou altera o coletivo; devolve o gravado. Gravado sem empregados, volta com os que têm
		/// empréstimo dele.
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

		/// <summary>Exclui o coletivo: os empréstimos de todos os empregados, como no outro ExcluiColetivo.</summary>
		public void ExcluiColetivo(ref EmprestimoColetivo coletivo, ref OcorrenciaCollection ocorrencias)
		{
			ExcluiColetivo(ref coletivo, ref ocorrencias, coletivo.GetFuncionarios());
		}

		/// <summary>
		/// Exclui os empréstimos dos empregados do coletivo. Um empréstimo já pago ou com descontos fica,
		/// com uma ocorrência, e o empregado continua no coletivo. O coletivo sem empregados é excluído;
		/// senão, gravado com os que restam, que ele devolve.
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
