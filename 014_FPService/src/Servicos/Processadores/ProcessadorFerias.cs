/*
 * Finds vacation periods that are close to the end of their concession window. It is active only
 * when a notice setting includes the Ferias flag. For every such setting and every employee, it
 * loads that employee's vacations and keeps those in a considered situation whose concession end
 * is within the setting's day count from today. It then turns each one into an OcorrenciaFerias.
 */
using System.Collections.Generic;
using System.Linq;
using FPService.Dominio;
using FPService.Dominio.Ocorrencias;
using FPService.Interfaces;
using WK;
using WK.Extensions;
using WK.Radar;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;

namespace FPService.Servicos.Processadores {
	public class ProcessadorFerias : Processador, IProcessadorVencimentos {
		private readonly PropriedadesFolha propriedadesFolha;
		private readonly FeriasDataService feriasDataService;

		public ProcessadorFerias(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha) : base(empresa) {
			this.propriedadesFolha = propriedadesFolha;
			feriasDataService = new FeriasDataService();
		}

		/// <summary>
		/// Without folha properties, nothing is processed.
		/// </summary>
		public bool ProcessamentoAtivado() {
			if (propriedadesFolha == null)  
				return false;

			// TipoVencimento is checked as a flag, so a setting that covers several kinds still
			// counts for Ferias.
			return propriedadesFolha.ComunicacaoVencimentos.Any(x => x.TipoVencimento.HasFlag(TipoVencimento.Ferias));
		}

		public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios) {
			var ocorrencias = new List<Ocorrencia>();

			if (!ProcessamentoAtivado()) {
				return ocorrencias;
			}

			var comunicados = propriedadesFolha.ComunicacaoVencimentos
				.Where(x => x.TipoVencimento.HasFlag(TipoVencimento.Ferias));

			foreach (var comunicado in comunicados) {
				// Only these situations are considered. Vacations in any other situation never
				// produce a finding.
				TipoSituacaoFerias[] feriasParaConsiderar = {
															TipoSituacaoFerias.Gozo,
															TipoSituacaoFerias.ConcessaoGozo,
															TipoSituacaoFerias.GozoInterrompido,
															TipoSituacaoFerias.AguardandoIndicacao
													   };

				// Vacations are fetched once per setting for each employee, so the number of
				// queries is the number of settings times the number of employees.
				foreach (var funcionario in funcionarios) {

					var filtro = new FeriasFiltro();
					filtro.AdicionaFuncionario(funcionario.Id);

					var todasFerias = feriasDataService.Busca(empresa, filtro);

					var feriasEmGozo = todasFerias.Where(x => x.SituacaoFerias.TipoSituacaoFerias.IsIn(feriasParaConsiderar));

					// The window runs from TerminoConcessao minus Dias up to TerminoConcessao. For
					// example, if the concession ends on the 31st and Dias is 10, the window
					// starts on the 21st.
					var ferias = from x in feriasEmGozo
								 where WK.DateTimeHelper.Today.EstaEntre(x.TerminoConcessao.SubtractDays((int)comunicado.Dias), x.TerminoConcessao)
								 select x;

					// A vacation matched by two settings produces two findings with identical
					// rows. LeCargo runs once for each finding.
					var ocorrenciasPorFuncionario = ferias
						.Select(x => new OcorrenciaFerias {
							CodigoEmpregado = funcionario.Codigo,
							NomeEmpregado = funcionario.Nome,
							CargoEmpregado = LeCargo(funcionario.IdCargo),
							Saldo = x.SituacaoFerias.NumeroDiasSaldo.FormatDecimalToString(),
							PeriodoAquisitivo = string.Format("{0} até {1}", x.InicioAquisicao.ToShortString(), x.TerminoAquisicao.ToShortString()),
							PeriodoConsessivo = string.Format("{0} até {1}", x.InicioConcessao.ToShortString(), x.TerminoConcessao.ToShortString()),
							Vencimento = x.TerminoConcessao,
							IdEmpregado = funcionario.Id
						}).ToList();

					// Findings from all settings and all employees are added to one list, with no
					// de-duplication at this step.
					ocorrencias.AddRange(ocorrenciasPorFuncionario);
				}
			}
			return ocorrencias;
		}
	}
}
