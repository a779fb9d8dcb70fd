using System;
using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// Collective salary adjustments. Saving an adjustment puts the new salary of each of its
	/// employees in their history (the salary in force the day before plus the percentage or the
	/// amount); deleting it removes those salaries.
	/// </summary>
	public class ReajusteSalarialBiz : RadarBiz
	{
		public ReajusteSalarialBiz() : base(RadarInstance.EmpresaAtual) { }

		public ReajusteSalarialBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>The adjustments whose change date falls in the filter's period.</summary>
		public ReajusteSalarial[] Busca(ReajusteSalarialFiltro filtro)
		{
			return Repositorio<ReajusteSalarial>().Busca(r => r.Alteracao.Date >= filtro.DataAlteracaoInicial.Date
				&& r.Alteracao.Date <= filtro.DataAlteracaoFinal.Date).OrderBy(r => r).ToArray();
		}

		/// <summary>The adjustment with the code (change month and position); null when there is none.</summary>
		public ReajusteSalarial Le(MesAno mesAno, ushort posicao)
		{
			return Repositorio<ReajusteSalarial>().Le(r => r.Id == posicao && new MesAno(r.Alteracao) == mesAno);
		}

		/// <summary>
		/// Saves the adjustment and redoes the salaries it gives. An employee that is not found, or that
		/// already has another salary on the date, goes to the occurrences and leaves the adjustment.
		/// </summary>
		public void Grava(ref ReajusteSalarial reajuste, ref OcorrenciaCollection ocorrencias)
		{
			ReajusteSalarial r = reajuste;
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(Empresa);
			ReajusteSalarial gravado = r.Id == 0 ? null : Repositorio<ReajusteSalarial>().Le(g => g.Id == r.Id);
			if (gravado != null) TiraSalarios(gravado, gravado.GetFuncionarios());
			else Repositorio<ReajusteSalarial>().Grava(r);
			r.Codigo = new ChaveComposta(new MesAno(r.Alteracao), r.Id).ToString();

			foreach (uint id in r.GetFuncionarios())
			{
				Funcionario funcionario = funcionarioBiz.Le(id);
				try
				{
					if (funcionario == null) throw new WKConsistenciaException("O " + Funcionario.DescricaoTela + " " + id + " não foi encontrado.");
					FuncionarioFolhaInformacaoAdicional informacao = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional
						?? new FuncionarioFolhaInformacaoAdicional(funcionario);
					if (informacao.GetSalarios().Any(s => s.DataAlteracao.Date == r.Alteracao.Date))
						throw new WKConsistenciaException("Já existe um salário definido para o " + Funcionario.DescricaoTela + " " + funcionario.Nome + " em " + StringHelper.FormatDateTimeToString(r.Alteracao) + ".");
					informacao.AdicionaSalario(informacao.GetSalarios().Length, NovoSalario(r, funcionario, informacao.GetSalarioData(r.Alteracao.AddDays(-1))));
					funcionario.SetInformacaoAdicional(Modulo.Folha, informacao);
					funcionarioBiz.Grava(ref funcionario);
				}
				catch (WKConsistenciaException ex)
				{
					ocorrencias.Add(ex);
					r.Funcionarios.Remove(id);
				}
			}
			Repositorio<ReajusteSalarial>().Grava(r);
		}

		// The salary in force the day before (with no history, the one set on the employee) plus the
		// adjustment; with ManterPisoSalarial it does not go below the floor of the union's collective
		// agreement on the date.
		Salario NovoSalario(ReajusteSalarial reajuste, Funcionario funcionario, Salario anterior)
		{
			decimal valor = funcionario.GetSalario(reajuste.Alteracao.AddDays(-1));
			valor = reajuste.TipoReajuste == TipoValor.Percentual ? valor * (1 + reajuste.ValorReajuste / 100) : valor + reajuste.ValorReajuste;
			SindicatoEmpregados sindicato = reajuste.ManterPisoSalarial ? new SindicatoBiz(Empresa).Le(funcionario.GetSindicato(reajuste.Alteracao)) as SindicatoEmpregados : null;
			ConvencaoColetiva convencao = sindicato == null ? null : sindicato.GetConvencaoColetiva(reajuste.Alteracao);
			ClausulaPisoSalarial piso = convencao == null ? null : convencao.GetClausulaPisoSalarial(Empresa, funcionario, reajuste.Alteracao, reajuste.Alteracao, TipoValorBase.Nenhum);
			if (piso != null) valor = Math.Max(valor, piso.ValorPiso);
			return new Salario
			{
				DataAlteracao = reajuste.Alteracao,
				TipoSalario = reajuste.TipoSalario != TipoSalario.Nenhum ? reajuste.TipoSalario : anterior != null ? anterior.TipoSalario : TipoSalario.Mensal,
				ValorSalario = Math.Round(valor, reajuste.AplicarArredondamento ? 0 : 2, MidpointRounding.AwayFromZero),
				IdReajusteSalarial = reajuste.Id
			};
		}

		/// <summary>Deletes the adjustment and the salaries it gave.</summary>
		public void Exclui(ReajusteSalarial reajuste)
		{
			ReajusteSalarial gravado = Repositorio<ReajusteSalarial>().Le(r => r.Id == reajuste.Id) ?? reajuste;
			TiraSalarios(gravado, gravado.GetFuncionarios());
			Repositorio<ReajusteSalarial>().Exclui(r => r.Id == reajuste.Id);
		}

		/// <summary>Removes the employees (and the salary it gave them) from the adjustment, then saves it.</summary>
		public void Exclui(ReajusteSalarial reajuste, ref OcorrenciaCollection ocorrencias, uint[] idsFuncionarios)
		{
			TiraSalarios(reajuste, idsFuncionarios);
			reajuste.Funcionarios.RemoveAll(idsFuncionarios.Contains);
			Repositorio<ReajusteSalarial>().Grava(reajuste);
		}

		void TiraSalarios(ReajusteSalarial reajuste, uint[] idsFuncionarios)
		{
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(Empresa);
			foreach (uint id in idsFuncionarios)
			{
				Funcionario funcionario = funcionarioBiz.Le(id);
				FuncionarioFolhaInformacaoAdicional informacao = funcionario == null ? null : funcionario.InformacaoFolha;
				if (informacao == null || informacao.Salarios.RemoveAll(s => s.IdReajusteSalarial == reajuste.Id) == 0) continue;
				funcionarioBiz.Grava(ref funcionario);
			}
		}
	}
}
