using System;
using System.Collections.Generic;
using System.Linq;
using WK.Importacao;
using WK.Radar.Biz;
using WK.Radar.Core;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Remoting;

namespace WK.Radar.Folha.Biz
{
	/// <summary>
	/// The company's vacations: each employee's accrual periods with their gozo entries, collective
	/// vacations, and the calculation of the amounts (salary / 30 × days, plus 1/3; the abono the
	/// same way), which is kept in a calculation (Calculo) with each employee's sheet
	/// (FolhaFuncionario).
	/// </summary>
	public class FeriasBiz : RadarBiz, ISupportImportacao
	{
		public FeriasBiz(AbreEmpresaResult empresa) : base(empresa) { }

		#region Períodos

		/// <summary>The employee's periods up to today's, each with today's situation.</summary>
		public Ferias[] Busca(uint idFuncionario)
		{
			FeriasFiltro filtro = new FeriasFiltro();
			filtro.AdicionaFuncionario(idFuncionario);
			return Busca(filtro);
		}

		/// <summary>
		/// The periods of the filter's employees. With AtualizarPeriodosFerias, the missing ones up to
		/// today (year by year, from the last saved one, else from the accrual start or the admission,
		/// and up to the dismissal) come too, each with today's situation.
		/// </summary>
		public Ferias[] Busca(FeriasFiltro filtro)
		{
			List<Ferias> gravados = new FeriasDataService().Busca(Empresa, filtro).ToList();
			if (!filtro.AtualizarPeriodosFerias) return gravados.ToArray();
			List<Ferias> periodos = new List<Ferias>();
			FuncionarioBiz bizFuncionario = new FuncionarioBiz(Empresa);
			foreach (uint id in filtro.Funcionarios.Distinct())
			{
				Funcionario funcionario = bizFuncionario.Le(id);
				List<Ferias> doFuncionario = gravados.Where(f => f.IdFuncionario == id).OrderBy(f => f.InicioAquisicao).ToList();
				if (funcionario != null) CompletaPeriodos(funcionario, doFuncionario);
				foreach (Ferias periodo in doFuncionario) periodo.SituacaoFerias = GetSituacaoFerias(funcionario, periodo, DateTime.Today);
				periodos.AddRange(doFuncionario);
			}
			return periodos.ToArray();
		}

		static void CompletaPeriodos(Funcionario funcionario, List<Ferias> periodos)
		{
			FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.FolhaFerias) as FuncionarioFolhaInformacaoAdicional;
			DateTime inicio = periodos.Count > 0 ? periodos.Last().TerminoAquisicao.AddDays(1)
				: info != null && info.InicioPeriodoAquisitivoFerias != DateTime.MinValue ? info.InicioPeriodoAquisitivoFerias : funcionario.DataAdmissao;
			if (inicio == DateTime.MinValue) return;
			DateTime limite = funcionario.EstaDemitido() ? funcionario.DataDemissao : DateTime.Today;
			for (; inicio <= limite; inicio = inicio.AddYears(1))
			{
				Ferias periodo = new Ferias { IdFuncionario = funcionario.Id, InicioAquisicao = inicio, TerminoAquisicao = inicio.AddYears(1).AddDays(-1) };
				periodo.InicioConcessao = periodo.TerminoAquisicao.AddDays(1);
				periodo.TerminoConcessao = periodo.InicioConcessao.AddYears(1).AddDays(-1);
				periodos.Add(periodo);
			}
		}

		/// <summary>
		/// Saves the period in place of the one with the same employee and start; the file stays
		/// ordered by employee and start.
		/// </summary>
		void GravaPeriodo(Ferias periodo)
		{
			List<Ferias> todos = Repositorio<Ferias>().Busca();
			todos.RemoveAll(f => f.IdFuncionario == periodo.IdFuncionario && f.InicioAquisicao == periodo.InicioAquisicao);
			todos.Add(periodo);
			Repositorio<Ferias>().GravaTodos(todos.OrderBy(f => f.IdFuncionario).ThenBy(f => f.InicioAquisicao).ToList());
		}

		/// <summary>Deletes all of the employee's periods.</summary>
		public void ExcluiFuncionario(Funcionario funcionario)
		{
			Repositorio<Ferias>().Exclui(f => f.IdFuncionario == funcionario.Id);
		}

		/// <summary>
		/// The imported period, with today's situation, replaces the one with the same start.
		/// </summary>
		void ISupportImportacao.Grava(object registro)
		{
			Ferias periodo = (Ferias)registro;
			periodo.SituacaoFerias = GetSituacaoFerias(new FuncionarioBiz(Empresa).Le(periodo.IdFuncionario), periodo, DateTime.Today);
			GravaPeriodo(periodo);
		}

		#endregion

		#region Situação

		public SituacaoFerias GetSituacaoFerias(Ferias periodo, DateTime data)
		{
			return GetSituacaoFerias(new FuncionarioBiz(Empresa).Le(periodo.IdFuncionario), periodo, data);
		}

		public SituacaoFerias GetSituacaoFerias(Funcionario funcionario, Ferias periodo)
		{
			return GetSituacaoFerias(funcionario, periodo, DateTime.Today);
		}

		/// <summary>
		/// The period's situation on the date: the twelfths (avos) earned up to it (one per month, plus
		/// one for a remainder of 15 days or more), the entitlement by absences (up to 5: 30 days; up to
		/// 14: 24; up to 23: 18; up to 32: 12; more: none) in proportion to the twelfths, the days taken
		/// (those entered by hand and those of non-simulated gozo entries), the abono days and the
		/// balance.
		/// </summary>
		public SituacaoFerias GetSituacaoFerias(Funcionario funcionario, Ferias periodo, DateTime data)
		{
			SituacaoFerias anterior = periodo.SituacaoFerias ?? new SituacaoFerias();
			SituacaoFerias situacao = new SituacaoFerias { NumeroDiasFalta = anterior.NumeroDiasFalta, TemEscalaParcial = anterior.TemEscalaParcial };
			bool demitido = funcionario != null && funcionario.EstaDemitido(funcionario.DataDemissao);
			DateTime ate = DateTimeHelper.MenorData(data, periodo.TerminoAquisicao);
			if (demitido) ate = DateTimeHelper.MenorData(ate, funcionario.DataDemissao);
			situacao.AvosFerias = Avos(periodo.InicioAquisicao, ate);
			decimal faltas = situacao.NumeroDiasFalta;
			situacao.TotalDiasFerias = faltas <= 5 ? 30 : faltas <= 14 ? 24 : faltas <= 23 ? 18 : faltas <= 32 ? 12 : 0;
			situacao.NumeroDiasDireito = Math.Round(situacao.TotalDiasFerias * situacao.AvosFerias / 12, 2);
			situacao.TotalDiasAfastamentos = periodo.Afastamentos.Sum(a => a.Dias);
			CalculoFerias[] gozos = periodo.GetCalculosFerias(false);
			situacao.NumeroDiasGozados = periodo.NumeroDiasBaixaComposicao + gozos.Sum(c => c.DiasGozo);
			situacao.NumeroDiasAbono = gozos.Sum(c => c.DiasAbonoPecuniario);
			situacao.NumeroDiasSaldo = situacao.NumeroDiasDireito - situacao.NumeroDiasGozados - situacao.NumeroDiasAbono;
			if (situacao.TotalDiasFerias == 0) situacao.TipoSituacaoFerias = TipoSituacaoFerias.NaoTemDireito;
			else if (demitido && situacao.NumeroDiasSaldo > 0) situacao.TipoSituacaoFerias = TipoSituacaoFerias.NaoTemFeriasRescindido;
			else if (situacao.AvosFerias < 12) situacao.TipoSituacaoFerias = TipoSituacaoFerias.PorNegociar;
			else if (situacao.NumeroDiasSaldo <= 0) situacao.TipoSituacaoFerias = TipoSituacaoFerias.Gozadas;
			else if (situacao.NumeroDiasGozados + situacao.NumeroDiasAbono == 0) situacao.TipoSituacaoFerias = TipoSituacaoFerias.AguardandoIndicacao;
			else situacao.TipoSituacaoFerias = TipoSituacaoFerias.ConcessaoGozo;
			return situacao;
		}

		static int Avos(DateTime inicio, DateTime ate)
		{
			int avos = 0;
			DateTime mes = inicio;
			for (; avos < 12 && mes.AddMonths(1).AddDays(-1) <= ate; mes = mes.AddMonths(1)) avos++;
			if (avos < 12 && (ate - mes).TotalDays + 1 >= 15) avos++;
			return avos;
		}

		/// <summary>
		/// Whether the period already has a calculated gozo: its absences and days taken then no longer
		/// change by hand.
		/// </summary>
		public bool SaoFeriasCalculadas(Funcionario funcionario, Ferias periodo)
		{
			return periodo.TemCalculosFerias(true);
		}

		/// <summary>Whether the dismissed employee's period balance was paid in the termination.</summary>
		public static bool SaoFeriasQuitadasNaRescisao(TipoSituacaoFerias situacao, Funcionario funcionario)
		{
			return funcionario != null && funcionario.EstaDemitido(funcionario.DataDemissao) && situacao == TipoSituacaoFerias.NaoTemFeriasRescindido;
		}

		/// <summary>
		/// Whether the employee has a calculated gozo starting after the given one (in any period).
		/// </summary>
		public bool ExisteCalculoPosterior(Ferias periodo, CalculoFerias calculo)
		{
			DateTime inicio = Inicio(calculo);
			return Repositorio<Ferias>().Busca(f => f.IdFuncionario == periodo.IdFuncionario).Any(f => f.Calculos.Any(c => c.IdCalculo != 0
				&& !(f.InicioAquisicao == periodo.InicioAquisicao && c.Indice == calculo.Indice) && Inicio(c) > inicio));
		}

		static DateTime Inicio(DefinicaoPeriodoFerias ferias)
		{
			return ferias.DataInicio != DateTime.MinValue ? ferias.DataInicio : ferias.DataInicioAbonoPecuniario;
		}

		/// <summary>The employee's paid-leave days from inicio to fim.</summary>
		public DiversosLicencaRemuneradaFerias[] GetClausulasLicencaRemuneradaFeriasNoPeriodo(uint idFuncionario, DateTime inicio, DateTime fim)
		{
			return Repositorio<DiversosLicencaRemuneradaFerias>().Busca(d => d.IdFuncionario == idFuncionario
				&& DateTimeHelper.DataNoPeriodo(d.DataLicencaRemuneradaFerias, inicio, fim)).ToArray();
		}

		#endregion

		#region Cálculo

		/// <summary>
		/// Saves the period and calculates the new or changed gozo entries (one result each); removed
		/// entries lose their calculation. Progress goes to the handler, which always gets the end.
		/// </summary>
		public void Grava(ref Ferias periodo, out ResultadoCalculo[] resultados, RemoteEventHandler handler, out InfoCalculos infoCalculos)
		{
			InfoCalculos info = new InfoCalculos();
			List<ResultadoCalculo> lista = new List<ResultadoCalculo>();
			ProgressEventArgs progresso = new ProgressEventArgs();
			progresso.InternalInicializa(Empresa);
			try
			{
				Ferias periodoGravado = periodo;
				Funcionario funcionario = new FuncionarioBiz(Empresa).Le(periodo.IdFuncionario);
				Ferias gravado = Repositorio<Ferias>().Le(f => f.IdFuncionario == periodoGravado.IdFuncionario && f.InicioAquisicao == periodoGravado.InicioAquisicao);
				List<CalculoFerias> anteriores = gravado == null ? new List<CalculoFerias>() : gravado.Calculos;
				foreach (CalculoFerias anterior in anteriores)
				{
					CalculoFerias atual = periodo.Calculos.Find(c => c.Indice == anterior.Indice);
					if (atual == null)
					{
						info.CalculosRemovidos.Add(anterior);
						ExcluiFolha(anterior.IdCalculo, periodo.IdFuncionario);
					}
					else if (atual != anterior)
					{
						info.CalculosAlteradoDe.Add(anterior);
						info.CalculosAlteradoPara.Add(atual);
					}
				}
				info.CalculosIncluidos.AddRange(periodo.Calculos.Where(c => !anteriores.Exists(a => a.Indice == c.Indice)));
				List<CalculoFerias> aCalcular = periodo.Calculos.Where(c => c.IdCalculo == 0 || info.CalculosAlteradoPara.Exists(a => ReferenceEquals(a, c))).ToList();
				progresso.InternalSetTotalElementos(aCalcular.Count);
				foreach (CalculoFerias calculo in aCalcular)
				{
					FolhaFuncionario folha = Calcula(funcionario, calculo, calculo.IdCalculo);
					calculo.IdCalculo = folha.IdCalculo;
					lista.Add(new ResultadoCalculo(folha.IdCalculo, folha.Eventos.Count > 0 ? new[] { folha } : new FolhaFuncionario[0]));
					progresso.IncrementaElementoAtual();
					if (handler != null) handler(this, progresso);
				}
				periodo.SituacaoFerias = GetSituacaoFerias(funcionario, periodo, DateTime.Today);
				GravaPeriodo(periodo);
			}
			finally
			{
				progresso.Finaliza();
				if (handler != null) handler(this, progresso);
			}
			resultados = lista.ToArray();
			infoCalculos = info;
		}

		/// <summary>Recalculates the amounts of an already calculated gozo, in the same calculation.</summary>
		public ResultadoCalculo RefazCalculo(Ferias periodo, CalculoFerias calculo)
		{
			FolhaFuncionario folha = Calcula(new FuncionarioBiz(Empresa).Le(periodo.IdFuncionario), calculo, calculo.IdCalculo);
			return new ResultadoCalculo(folha.IdCalculo, folha.Eventos.Count > 0 ? new[] { folha } : new FolhaFuncionario[0]);
		}

		/// <summary>
		/// Calculates the employee's vacation in the calculation (0: a new one, in the start's
		/// competence) and saves its sheet in place of the previous one; a sheet without salary has no
		/// amounts and is not saved.
		/// </summary>
		FolhaFuncionario Calcula(Funcionario funcionario, DefinicaoPeriodoFerias ferias, uint idCalculo)
		{
			Calculo calculo = Repositorio<Calculo>().Le(c => c.Id == idCalculo) ?? new Calculo
			{
				CompetenciaCalculo = new Competencia(Inicio(ferias)),
				Situacao = TipoSituacaoCalculo.e_concluido,
				TipoFolha = TipoFolha.Ferias
			};
			if (!calculo.Funcionarios.Contains(funcionario.Id)) calculo.Funcionarios.Add(funcionario.Id);
			Repositorio<Calculo>().Grava(calculo);

			FolhaFuncionario folha = new FolhaFuncionario { IdCalculo = calculo.Id, IdFuncionario = funcionario.Id };
			decimal valorDia = funcionario.GetSalario(Inicio(ferias)) / 30;
			AdicionaEventos(folha, "Férias", ferias.DiasGozo, valorDia);
			AdicionaEventos(folha, "Abono Pecuniário", ferias.DiasAbonoPecuniario, valorDia);
			folha.Totalizadores.Add(new Totalizador { TipoAcumulador = TipoAcumulador.Proventos, ValorCalculado = folha.Eventos.Sum(e => e.Valor) });
			Repositorio<FolhaFuncionario>().Exclui(f => f.IdCalculo == calculo.Id && f.IdFuncionario == funcionario.Id);
			if (folha.Eventos.Count > 0) Repositorio<FolhaFuncionario>().Grava(folha);
			return folha;
		}

		static void AdicionaEventos(FolhaFuncionario folha, string descricao, decimal dias, decimal valorDia)
		{
			decimal valor = Math.Round(valorDia * dias, 2);
			if (valor <= 0) return;
			folha.Eventos.Add(new EventoCalculado { Descricao = descricao, Referencia = dias, Valor = valor });
			folha.Eventos.Add(new EventoCalculado { Descricao = "1/3 " + descricao, Valor = Math.Round(valor / 3, 2) });
		}

		/// <summary>
		/// Removes the employee's sheet from the calculation; a calculation left with no employees is
		/// deleted.
		/// </summary>
		void ExcluiFolha(uint idCalculo, uint idFuncionario)
		{
			if (idCalculo == 0) return;
			Repositorio<FolhaFuncionario>().Exclui(f => f.IdCalculo == idCalculo && f.IdFuncionario == idFuncionario);
			Calculo calculo = Repositorio<Calculo>().Le(c => c.Id == idCalculo);
			if (calculo == null) return;
			calculo.Funcionarios.Remove(idFuncionario);
			if (calculo.Funcionarios.Count == 0) Repositorio<Calculo>().Exclui(c => c.Id == idCalculo);
			else Repositorio<Calculo>().Grava(calculo);
		}

		#endregion

		#region Férias coletivas

		public FeriasColetivas[] Busca(FeriasColetivasFiltro filtro)
		{
			return Repositorio<FeriasColetivas>().Busca(filtro.Atende).ToArray();
		}

		/// <summary>
		/// Saves the collective vacation (new ones get an Id and code) and calculates each employee's in
		/// a single calculation: the gozo goes to the oldest period with enough balance for it (else the
		/// oldest with any balance, else the last). Employees taken out of it lose the gozo and the sheet.
		/// </summary>
		public void Grava(ref FeriasColetivas ferias, out ResultadoCalculo resultado, RemoteEventHandler handler)
		{
			ProgressEventArgs progresso = new ProgressEventArgs();
			progresso.InternalInicializa(Empresa);
			try
			{
				uint id = ferias.Id;
				FeriasColetivas anterior = Repositorio<FeriasColetivas>().Le(f => f.Id == id);
				if (ferias.Id == 0)
				{
					Repositorio<FeriasColetivas>().Grava(ferias);
					ferias.Codigo = ferias.Id;
				}
				if (anterior != null)
					foreach (uint idFuncionario in anterior.Funcionarios.Except(ferias.Funcionarios)) ExcluiDoFuncionario(ferias, idFuncionario);

				List<FolhaFuncionario> folhas = new List<FolhaFuncionario>();
				FuncionarioBiz bizFuncionario = new FuncionarioBiz(Empresa);
				progresso.InternalSetTotalElementos(ferias.Funcionarios.Count);
				foreach (uint idFuncionario in ferias.Funcionarios)
				{
					Funcionario funcionario = bizFuncionario.Le(idFuncionario);
					uint idFerias = ferias.Id;
					List<Ferias> periodos = Busca(idFuncionario).ToList();
					foreach (Ferias periodo in periodos) periodo.Calculos.RemoveAll(c => c.IdFeriasColetivas == idFerias);
					decimal dias = ferias.DiasGozo + ferias.DiasAbonoPecuniario;
					foreach (Ferias periodo in periodos) periodo.SituacaoFerias = GetSituacaoFerias(funcionario, periodo, DateTime.Today);
					Ferias destino = periodos.FirstOrDefault(p => p.SituacaoFerias.NumeroDiasSaldo >= dias)
						?? periodos.FirstOrDefault(p => p.SituacaoFerias.NumeroDiasSaldo > 0) ?? periodos.LastOrDefault();
					if (destino == null)
						throw new WKConsistenciaException("O " + Funcionario.DescricaoTela + " " + funcionario.Codigo + " - " + funcionario.Nome + " não tem período de férias.");
					CalculoFerias calculo = new CalculoFerias
					{
						DataInicio = ferias.DataInicio, DataTermino = ferias.DataTermino, DataRetorno = ferias.DataRetorno,
						DataInicioAbonoPecuniario = ferias.DataInicioAbonoPecuniario, DataTerminoAbonoPecuniario = ferias.DataTerminoAbonoPecuniario,
						DataPagamento = ferias.DataPagamento, PagarMulta = ferias.PagarMulta, Adiantar13Salario = ferias.Adiantar13Salario,
						AnteciparFerias = ferias.AnteciparFerias, Simulado = ferias.Simulado, ProporcionalizarDeducaoIRRF = ferias.ProporcionalizarDeducaoIRRF,
						TotalDiasAbonoInicioFerias = ferias.TotalDiasAbonoInicioFerias, IdFeriasColetivas = ferias.Id
					};
					FolhaFuncionario folha = Calcula(funcionario, calculo, ferias.IdCalculo);
					ferias.IdCalculo = calculo.IdCalculo = folha.IdCalculo;
					destino.AdicionaCalculoFerias(destino.Calculos.Count, calculo);
					foreach (Ferias periodo in periodos)
					{
						periodo.SituacaoFerias = GetSituacaoFerias(funcionario, periodo, DateTime.Today);
						GravaPeriodo(periodo);
					}
					if (folha.Eventos.Count > 0) folhas.Add(folha);
					progresso.IncrementaElementoAtual();
					if (handler != null) handler(this, progresso);
				}
				Repositorio<FeriasColetivas>().Grava(ferias);
				resultado = new ResultadoCalculo(ferias.IdCalculo, folhas.ToArray());
			}
			finally
			{
				progresso.Finaliza();
				if (handler != null) handler(this, progresso);
			}
		}

		/// <summary>Deletes the collective vacation: its gozo entries, sheets and calculation.</summary>
		public void Exclui(FeriasColetivas ferias)
		{
			uint id = ferias.Id;
			FeriasColetivas gravadas = Repositorio<FeriasColetivas>().Le(f => f.Id == id) ?? ferias;
			foreach (uint idFuncionario in gravadas.Funcionarios.Union(ferias.Funcionarios)) ExcluiDoFuncionario(gravadas, idFuncionario);
			Repositorio<FeriasColetivas>().Exclui(f => f.Id == id);
		}

		/// <summary>Removes only the given employees, with their gozo and sheet, from the collective vacation.</summary>
		public void Exclui(FeriasColetivas ferias, uint[] idsFuncionarios)
		{
			foreach (uint idFuncionario in idsFuncionarios)
			{
				ExcluiDoFuncionario(ferias, idFuncionario);
				ferias.RemoveFuncionario(idFuncionario);
			}
			Repositorio<FeriasColetivas>().Grava(ferias);
		}

		void ExcluiDoFuncionario(FeriasColetivas ferias, uint idFuncionario)
		{
			uint id = ferias.Id;
			foreach (Ferias periodo in Repositorio<Ferias>().Busca(f => f.IdFuncionario == idFuncionario && f.Calculos.Exists(c => c.IdFeriasColetivas == id)))
			{
				periodo.Calculos.RemoveAll(c => c.IdFeriasColetivas == id);
				periodo.SituacaoFerias = GetSituacaoFerias(periodo, DateTime.Today);
				GravaPeriodo(periodo);
			}
			ExcluiFolha(ferias.IdCalculo, idFuncionario);
		}

		#endregion
	}
}
