using System;
using System.Collections.Generic;
using System.Linq;
using WK.Importacao;
using WK.Radar.Biz;
using WK.Radar.Biz.Ocorrencias;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Remoting;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The company's terminations. Saving a termination calculates it: the salary balance, the
	/// indemnified notice (or the notice taken back, deducted), the proportional 13th and vacation
	/// with the third, alimony and the FGTS with its fine, from the salary on dismissal and the
	/// reason's items. The calculation (Calculo, sheet type Rescisão) and the employee's sheet
	/// (FolhaFuncionario) are stored; the dismissal goes to the employee's record unless it is a
	/// simulation.
	/// </summary>
	public class RescisaoBiz : RadarBiz, ISupportImportacao
	{
		public RescisaoBiz(AbreEmpresaResult empresa) : base(empresa) { }

		public Rescisao Le(uint id)
		{
			return Repositorio<Rescisao>().Le(r => r.Id == id);
		}

		public Rescisao[] Busca(RescisaoFiltro filtro)
		{
			uint[] funcionarios = filtro.GetFuncionarios();
			HashSet<uint> deFiliaisInativas = new HashSet<uint>();
			if (!filtro.IncluirFiliaisInativas)
			{
				HashSet<ushort> inativas = new HashSet<ushort>(Repositorio<Filial>().Busca(f => f.Inativa).Select(f => f.Id));
				if (inativas.Count > 0)
					deFiliaisInativas.UnionWith(Repositorio<Funcionario>().Busca(f => inativas.Contains(f.IdFilial)).Select(f => f.Id));
			}
			return Repositorio<Rescisao>().Busca(r => (funcionarios.Length == 0 || funcionarios.Contains(r.IdFuncionario))
				&& (filtro.DataInicial == DateTime.MinValue || r.DataDemissao >= filtro.DataInicial.Date)
				&& (filtro.DataFinal == DateTime.MinValue || r.DataDemissao <= filtro.DataFinal.Date)
				&& (filtro.IncluirRescisaoSimulada || r.TipoRescisao != TipoRescisao.Simulada)
				&& !deFiliaisInativas.Contains(r.IdFuncionario)).ToArray();
		}

		/// <summary>
		/// The employee's termination (the latest dismissal, complementary ones left out; simulated
		/// ones only with incluirSimulada); null if there is none.
		/// </summary>
		public Rescisao Existe(uint idFuncionario, bool incluirSimulada = false)
		{
			return Repositorio<Rescisao>().Busca(r => r.IdFuncionario == idFuncionario && r.TipoRescisao != TipoRescisao.Complementar
				&& (incluirSimulada || r.TipoRescisao != TipoRescisao.Simulada))
				.OrderBy(r => r.DataDemissao).ThenBy(r => r.Id).LastOrDefault();
		}

		/// <summary>
		/// Saves a termination imported from another company as a new one, without that company's
		/// calculation; the employee must exist in this company.
		/// </summary>
		public void Grava(object registro)
		{
			Rescisao rescisao = (Rescisao)registro;
			if (Repositorio<Funcionario>().Le(f => f.Id == rescisao.IdFuncionario) == null)
				throw new WKConsistenciaException(string.Format("O {0} de id {1} não existe.", Funcionario.DescricaoTela, rescisao.IdFuncionario));
			rescisao.Id = 0;
			rescisao.IdCalculo = 0;
			rescisao.IdRescisaoAnterior = 0;
			GravaSimplificado(ref rescisao);
		}

		/// <summary>
		/// The termination reason's items in force on the employee's dismissal; null if there are
		/// none.
		/// </summary>
		public VerbaRescisoria BuscaVerbaRescisoria(Funcionario funcionario, Rescisao rescisao)
		{
			VerbaRescisoriaFiltro filtro = new VerbaRescisoriaFiltro { CodigoMotivo = rescisao.CodigoMotivo, DataDemissao = rescisao.DataDemissao.Date, DataAdmissao = funcionario.DataAdmissao };
			if (funcionario.InformacaoFolha != null) filtro.TipoContrato = funcionario.InformacaoFolha.TipoContrato;
			return new MotivoRescisaoBiz().BuscaVerbaRescisoria(filtro);
		}

		/// <summary>Saves the termination without calculating it (the additional information, for example).</summary>
		public void GravaSimplificado(ref Rescisao rescisao)
		{
			Repositorio<Rescisao>().Grava(rescisao);
		}

		/// <summary>
		/// Calculates and saves the termination; progress goes to the handler. With manterValores,
		/// the sheet already calculated (changed in the individual check) stays as it is. With no
		/// calculated values (an employee with no salary, for example), the result carries the
		/// occurrence and nothing is saved.
		/// </summary>
		public void Grava(ref Funcionario funcionario, ref Rescisao rescisao, out ResultadoCalculo resultado, RemoteEventHandler progresso, bool manterValores)
		{
			RemoteEventBroadcaster difusor = new RemoteEventBroadcaster();
			if (progresso != null) difusor.RemoteEvent += progresso;
			ProgressEventArgs andamento = new ProgressEventArgs();
			andamento.InternalInicializa(Empresa);
			andamento.InternalSetTotalElementos(1);
			difusor.SafeInvokeRemoteEvent(andamento);
			try
			{
				MotivoRescisao motivo = new MotivoRescisaoBiz().Le(rescisao.CodigoMotivo);
				if (motivo == null)
					throw new WKConsistenciaException(string.Format("O motivo de rescisão {0} não existe.", rescisao.CodigoMotivo));

				uint idCalculo = rescisao.IdCalculo;
				Calculo calculo = Repositorio<Calculo>().Le(c => c.Id == idCalculo) ?? new Calculo { TipoFolha = TipoFolha.Rescisao };
				FolhaFuncionario folha = Repositorio<FolhaFuncionario>().Le(f => f.IdCalculo == idCalculo && calculo.Id != 0);
				if (!manterValores || folha == null)
				{
					folha = Calcula(funcionario, rescisao);
					if (folha == null)
					{
						resultado = new ResultadoCalculo(0, new FolhaFuncionario[0]);
						resultado.Ocorrencias.Add(new OcorrenciaCalculoException(Empresa.Empresa, funcionario, string.Format("O {0} não tem salário na data da demissão.", Funcionario.DescricaoTela)));
						return;
					}
					calculo.TemFolhasAlteradas = false;
				}

				calculo.CompetenciaCalculo = new Competencia(rescisao.Complementar ? rescisao.DataComplemento : rescisao.DataDemissao);
				calculo.Situacao = TipoSituacaoCalculo.e_concluido;
				calculo.Funcionarios = new List<uint> { funcionario.Id };
				Repositorio<Calculo>().Grava(calculo);
				folha.Id = 0;
				folha.IdCalculo = calculo.Id;
				Repositorio<FolhaFuncionario>().Exclui(f => f.IdCalculo == calculo.Id);
				Repositorio<FolhaFuncionario>().Grava(folha);

				rescisao.IdCalculo = calculo.Id;
				if (rescisao.Complementar && rescisao.IdRescisaoAnterior == 0)
				{
					Rescisao anterior = Existe(funcionario.Id);
					if (anterior != null) rescisao.IdRescisaoAnterior = anterior.Id;
				}
				Repositorio<Rescisao>().Grava(rescisao);

				if (rescisao.TipoRescisao != TipoRescisao.Simulada)
				{
					if (rescisao.Complementar)
						funcionario.DatasRescisaoComplementar = funcionario.DatasRescisaoComplementar.Union(new[] { rescisao.DataComplemento }).OrderBy(d => d).ToArray();
					else
					{
						funcionario.DataDemissao = rescisao.DataDemissao;
						funcionario.DescricaoMotivoDemissao = motivo.Descricao;
					}
					Repositorio<Funcionario>().Grava(funcionario);
				}

				resultado = new ResultadoCalculo(calculo.Id, new[] { folha });
				andamento.IncrementaElementoAtual();
				difusor.SafeInvokeRemoteEvent(andamento);
			}
			finally
			{
				ProgressEventArgs fim = new ProgressEventArgs();
				fim.Finaliza();
				difusor.SafeInvokeRemoteEvent(fim);
			}
		}

		/// <summary>
		/// The termination's sheet; in a complementary one, only the differences from the termination
		/// it complements. Null if the employee has no salary.
		/// </summary>
		FolhaFuncionario Calcula(Funcionario funcionario, Rescisao rescisao)
		{
			DateTime demissao = rescisao.DataDemissao.Date;
			decimal salario = funcionario.GetSalario(demissao);
			if (salario <= 0) return null;

			VerbaRescisoria verba = BuscaVerbaRescisoria(funcionario, rescisao) ?? new VerbaRescisoria();

			decimal diario = salario / 30;
			FolhaFuncionario folha = new FolhaFuncionario { IdFuncionario = funcionario.Id };

			DateTime inicioMes = DateTimeHelper.MaiorData(new DateTime(demissao.Year, demissao.Month, 1), funcionario.DataAdmissao.Date);
			int diasSaldo = Math.Min((demissao - inicioMes).Days + 1, 30);
			Adiciona(folha, "Saldo de Salário", diasSaldo, diario * diasSaldo);

			ushort diasAviso = rescisao.DesconsiderarSaldoAviso ? (ushort)0 : rescisao.QuantidadeDiasApuradosAvisoPrevio;
			DateTime projetada = demissao;
			if (verba.AvisoPrevioIndenizado && diasAviso > 0)
			{
				Adiciona(folha, "Aviso Prévio Indenizado", diasAviso, diario * diasAviso);
				projetada = demissao.AddDays(diasAviso);
			}
			else if (verba.AvisoPrevioReavido && diasAviso > 0)
				Adiciona(folha, "Aviso Prévio Descontado", diasAviso, -diario * diasAviso);

			if (verba.DecimoTerceiroProporcional)
			{
				int avos = AvosDecimoTerceiro(funcionario.DataAdmissao.Date, projetada);
				Adiciona(folha, "13º Salário Proporcional", avos, salario / 12 * avos);
			}
			if (verba.FeriasProporcionais)
			{
				int avos = AvosFerias(funcionario.DataAdmissao.Date, projetada);
				decimal ferias = Math.Round(salario / 12 * avos, 2);
				Adiciona(folha, "Férias Proporcionais", avos, ferias);
				Adiciona(folha, "1/3 Férias Proporcionais", 0, ferias / 3);
			}

			if (rescisao.ValorPensaoAlimenticia > 0)
			{
				decimal bruto = folha.Eventos.Sum(e => e.Valor);
				decimal pensao = rescisao.TipoPensaoAlimenticia == TipoValor.Percentual ? bruto * rescisao.ValorPensaoAlimenticia / 100 : rescisao.ValorPensaoAlimenticia;
				Adiciona(folha, "Pensão Alimentícia", rescisao.TipoPensaoAlimenticia == TipoValor.Percentual ? rescisao.ValorPensaoAlimenticia : 0, -pensao);
			}

			if (rescisao.Complementar) DeixaDiferencas(folha, rescisao.IdRescisaoAnterior != 0 ? Le(rescisao.IdRescisaoAnterior) : Existe(funcionario.Id));

			// FGTS falls on the balance, the indemnified notice and the 13th; the fine on the balance
			// for termination purposes, the termination's deposit and the previous month's, if
			// considered. The termination a complementary one complements already paid the fine on
			// the balance, so the complementary one's falls on the FGTS of its differences only.
			decimal baseFGTS = folha.Eventos.Where(e => !e.Descricao.Contains("Férias") && !e.Descricao.Contains("Pensão")).Sum(e => e.Valor);
			decimal fgts = Math.Round(baseFGTS * 0.08m, 2);
			decimal baseMulta = rescisao.Complementar ? fgts : rescisao.FGTSSaldoRescisao + fgts + (rescisao.ConsiderarFGTSMesAnterior ? rescisao.FGTSMesAnterior : 0);
			decimal multa = Math.Round(baseMulta * verba.PercentualMultaFGTS / 100, 2);
			folha.Totalizadores.Add(new Totalizador { TipoAcumulador = TipoAcumulador.Proventos, ValorCalculado = folha.Eventos.Where(e => e.Valor > 0).Sum(e => e.Valor) });
			folha.Totalizadores.Add(new Totalizador { TipoAcumulador = TipoAcumulador.BaseFGTS, ValorCalculado = baseFGTS });
			folha.Totalizadores.Add(new Totalizador { TipoAcumulador = TipoAcumulador.FGTS, ValorCalculado = fgts });
			folha.Totalizadores.Add(new Totalizador { TipoAcumulador = TipoAcumulador.MultaFGTS, ValorCalculado = multa });
			return folha;
		}

		static void Adiciona(FolhaFuncionario folha, string descricao, decimal referencia, decimal valor)
		{
			folha.Eventos.Add(new EventoCalculado { Descricao = descricao, Referencia = referencia, Valor = Math.Round(valor, 2) });
		}

		/// <summary>
		/// In a complementary termination each value becomes its difference from the previous
		/// termination's; equal ones are dropped.
		/// </summary>
		void DeixaDiferencas(FolhaFuncionario folha, Rescisao anterior)
		{
			FolhaFuncionario pago = anterior == null ? null : Repositorio<FolhaFuncionario>().Le(f => f.IdCalculo == anterior.IdCalculo);
			if (pago == null) return;
			foreach (EventoCalculado evento in folha.Eventos)
				evento.Valor -= pago.Eventos.Where(e => e.Descricao == evento.Descricao).Sum(e => e.Valor);
			folha.Eventos.RemoveAll(e => e.Valor == 0);
		}

		/// <summary>The months of the contract's last year with 15 or more days worked.</summary>
		static int AvosDecimoTerceiro(DateTime admissao, DateTime fim)
		{
			int avos = 0;
			for (int mes = 1; mes <= fim.Month; mes++)
			{
				DateTime inicioMes = new DateTime(fim.Year, mes, 1);
				DateTime de = DateTimeHelper.MaiorData(inicioMes, admissao);
				DateTime ate = mes == fim.Month ? fim : inicioMes.AddMonths(1).AddDays(-1);
				if ((ate - de).Days + 1 >= 15) avos++;
			}
			return avos;
		}

		/// <summary>
		/// The months of the current vesting period (since the last anniversary of admission), a part
		/// of 15 days or more counting as one.
		/// </summary>
		static int AvosFerias(DateTime admissao, DateTime fim)
		{
			DateTime inicio = admissao;
			while (inicio.AddYears(1) <= fim) inicio = inicio.AddYears(1);
			DateTime limite = fim.AddDays(1);
			int avos = 0;
			while (inicio.AddMonths(avos + 1) <= limite) avos++;
			if ((limite - inicio.AddMonths(avos)).Days >= 15) avos++;
			return Math.Min(avos, 12);
		}

		/// <summary>
		/// Deletes the termination and its calculation. The employee's record goes back to the
		/// termination left (or to none); deleting a complementary one removes its complement date.
		/// </summary>
		public void Exclui(uint id)
		{
			Rescisao rescisao = Le(id);
			if (rescisao == null) return;
			Repositorio<Rescisao>().Exclui(r => r.Id == id);
			if (rescisao.IdCalculo != 0)
			{
				Repositorio<Calculo>().Exclui(c => c.Id == rescisao.IdCalculo);
				Repositorio<FolhaFuncionario>().Exclui(f => f.IdCalculo == rescisao.IdCalculo);
			}
			if (rescisao.TipoRescisao == TipoRescisao.Simulada) return;
			Funcionario funcionario = Repositorio<Funcionario>().Le(f => f.Id == rescisao.IdFuncionario);
			if (funcionario == null) return;
			if (rescisao.Complementar)
				funcionario.DatasRescisaoComplementar = funcionario.DatasRescisaoComplementar.Where(d => d != rescisao.DataComplemento).ToArray();
			else
			{
				Rescisao resta = Existe(funcionario.Id);
				MotivoRescisao motivo = resta == null ? null : new MotivoRescisaoBiz().Le(resta.CodigoMotivo);
				funcionario.DataDemissao = resta == null ? DateTime.MinValue : resta.DataDemissao;
				funcionario.DescricaoMotivoDemissao = motivo == null ? null : motivo.Descricao;
			}
			Repositorio<Funcionario>().Grava(funcionario);
		}

		/// <summary>The payroll licence information (a stand-in: see RadarPersonalizacaoFolhaInfo).</summary>
		public void LeInformacoesPersonalizacao(out RadarPersonalizacaoFolhaInfo personalizacao)
		{
			personalizacao = new RadarPersonalizacaoFolhaInfo();
		}

		/// <summary>The employee's FGTS deposit (the month's and the 13th's) in the competence's calculations.</summary>
		public decimal BuscaValorFGTS(uint idFuncionario, MesAno mesAno)
		{
			return SomaTotalizadores(idFuncionario, mesAno, Acumulador.AcumuladoresFGTS);
		}

		/// <summary>The employee's FGTS pay (the base), summed over the competence's calculations.</summary>
		public decimal BuscaValorFGTSAcumulado(uint idFuncionario, MesAno mesAno)
		{
			return SomaTotalizadores(idFuncionario, mesAno, new[] { TipoAcumulador.BaseFGTS });
		}

		decimal SomaTotalizadores(uint idFuncionario, MesAno mesAno, TipoAcumulador[] tipos)
		{
			HashSet<uint> calculos = new HashSet<uint>(Repositorio<Calculo>().Busca(c => c.CompetenciaCalculo.ParaMesAno() == mesAno).Select(c => c.Id));
			return Repositorio<FolhaFuncionario>().Busca(f => f.IdFuncionario == idFuncionario && calculos.Contains(f.IdCalculo))
				.SelectMany(f => f.Totalizadores).Where(t => tipos.Contains(t.TipoAcumulador)).Sum(t => t.ValorCalculado);
		}
	}
}
