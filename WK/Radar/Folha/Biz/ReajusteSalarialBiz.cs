using System;
using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// Reajustes salariais coletivos. Gravar um reajuste põe o novo salário de cada funcionário
	/// dele no seu histórico (o salário em vigor na véspera mais o percentual ou o valor);
	/// excluí-lo tira esses salários.
	/// </summary>
	public class ReajusteSalarialBiz : RadarBiz
	{
		public ReajusteSalarialBiz() : base(RadarInstance.EmpresaAtual) { }

		public ReajusteSalarialBiz(AbreEmpresaResult empresa) : base(empresa) { }

		/// <summary>Os reajustes com a data de alteração no período do filtro.</summary>
		public ReajusteSalarial[] Busca(ReajusteSalarialFiltro filtro)
		{
			return Repositorio<ReajusteSalarial>().Busca(r => r.Alteracao.Date >= filtro.DataAlteracaoInicial.Date
				&& r.Alteracao.Date <= filtro.DataAlteracaoFinal.Date).OrderBy(r => r).ToArray();
		}

		/// <summary>O reajuste do código (o mês da alteração e a posição); null se não há.</summary>
		public ReajusteSalarial Le(MesAno mesAno, ushort posicao)
		{
			return Repositorio<ReajusteSalarial>().Le(r => r.Id == posicao && new MesAno(r.Alteracao) == mesAno);
		}

		/// <summary>
		/// Grava o reajuste e refaz os salários que ele dá. Um funcionário que não se encontra, ou
		/// que já tem outro salário na data, vai para as ocorrências e sai do reajuste.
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

		// O salário em vigor na véspera (sem histórico, o informado no funcionário) com o reajuste;
		// mantendo o piso salarial, não fica abaixo do piso da convenção do sindicato na data.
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

		/// <summary>Exclui o reajuste e os salários que ele deu.</summary>
		public void Exclui(ReajusteSalarial reajuste)
		{
			ReajusteSalarial gravado = Repositorio<ReajusteSalarial>().Le(r => r.Id == reajuste.Id) ?? reajuste;
			TiraSalarios(gravado, gravado.GetFuncionarios());
			Repositorio<ReajusteSalarial>().Exclui(r => r.Id == reajuste.Id);
		}

		/// <summary>Tira do reajuste os funcionários (e deles o salário que ele deu) e grava o resto.</summary>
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
