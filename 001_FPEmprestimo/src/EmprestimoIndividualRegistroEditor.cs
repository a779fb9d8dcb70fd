/*
 * Keeps this editor's loan list in step with the database and the filter helper. It loads loans
 * for a company, an employee or a period into the synchronized list. The save and delete handlers
 * wired in the constructor persist each change, detach the employee from any collective loan and
 * write change logs. OnGravaRegistros replaces e.Registros with pairs of the original initial
 * object and the persisted record, and OnRegistrosGravados then uses those pairs to update the
 * list and FiltroHelper. Exclui checks the lock period and asks for confirmation,
 * OnExcluiRegistros refuses loans with payments or effective discounts, and OnRegistrosExcluidos
 * removes the record from the list and the filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Configurations;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Filtro;
using WK.Windows.Forms;

namespace FPEmprestimo
{
	[RegistroType(typeof(Emprestimo))]
	sealed class EmprestimoIndividualRegistroEditor : EmprestimoRegistroEditor
	{
		/// <summary>
		/// The save and delete handlers call this without a null check, so it must be assigned
		/// before any record is saved or deleted.
		/// </summary>
		public FiltroHelper<Emprestimo> FiltroHelper { get; set; }

		public EmprestimoIndividualRegistroEditor()
		{
			// Handlers are attached only at run time, not in the designer, and Dispose detaches
			// the same four.
			if (DesignMode == false)
			{
				GravaRegistros += OnGravaRegistros;
				RegistrosGravados += OnRegistrosGravados;
				ExcluiRegistros += OnExcluiRegistros;
				RegistrosExcluidos += OnRegistrosExcluidos;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				GravaRegistros -= OnGravaRegistros;
				RegistrosGravados -= OnRegistrosGravados;
				ExcluiRegistros -= OnExcluiRegistros;
				RegistrosExcluidos -= OnRegistrosExcluidos;
			}

			base.Dispose(disposing);
		}

		protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			base.OnInicializouEmpresa(sender, e);

			// The list is cleared first, so when no company is open it stays empty.
			var emprestimos = list.GetSynchronizedList();
			emprestimos.Clear();

			if (RadarInstance.TemEmpresaAberta)
				emprestimos.AddRange(EmprestimoBiz.Busca());
		}

		public override void MostraEmprestimosFuncionario(uint idFuncionario)
		{
			// The employee's loans are limited to the editor's viewing window and sorted before
			// they replace the list contents.
			var filtro = new EmprestimoFiltro { MesAnoInicial = InicioVisualizacao, MesAnoFinal = TerminoVisualizacao };
			filtro.AdicionaFuncionario(idFuncionario);
			var emprestimos = EmprestimoBiz.Busca(filtro);
			Array.Sort(emprestimos);

			var lista = list.GetSynchronizedList();
			lista.Clear();
			lista.AddRange(emprestimos);
		}

		public override void MostraEmprestimosPeriodo(WK.MesAno mesAno)
		{
			// Unlike the other loaders, this single-month query is not clamped to the viewing
			// window.
			var emprestimos = EmprestimoBiz.Busca(mesAno, null);
			Array.Sort(emprestimos);

			var lista = list.GetSynchronizedList();
			lista.Clear();
			lista.AddRange(emprestimos);
		}

		public override void MostraEmprestimosPeriodo(WK.MesAno mesAnoInicial, WK.MesAno mesAnoFinal)
		{
			// The requested range is narrowed to the viewing window: asking for 01/2023–12/2023
			// with a window of 06/2023–03/2024 queries 06/2023–12/2023.
			var filtro = new EmprestimoFiltro
			{
				MesAnoInicial = MesAno.Max(mesAnoInicial, InicioVisualizacao),
				MesAnoFinal = MesAno.Min(mesAnoFinal, TerminoVisualizacao)
			};
			var emprestimos = EmprestimoBiz.Busca(filtro);
			Array.Sort(emprestimos);

			var lista = list.GetSynchronizedList();
			lista.Clear();
			lista.AddRange(emprestimos);
		}

		public override object DataSource { get { return list.GetSynchronizedList(); } }

		/// <summary>
		/// Runs only when the initial record belonged to a collective loan. The edited record's
		/// employee is removed from that collective, which is saved if it still has employees and
		/// deleted otherwise. IdColetivo is reset to 0 even when the collective is not found, so
		/// the loan is then saved as an individual one.
		/// </summary>
		void RemoveEmpregadoColetivo(Emprestimo inicial, Emprestimo editado)
		{
			if(inicial.IdColetivo != 0)
			{
				var coletivo = EmprestimoBiz.LeColetivo(inicial.Competencia, inicial.IdColetivo);
				if(coletivo != null)
				{
					coletivo.RemoveFuncionario(editado.ChaveFuncionario);
					if (coletivo.TemFuncionario())
						EmprestimoBiz.Grava(ref coletivo);
					else
						EmprestimoBiz.ExcluiColetivo(coletivo.Codigo);
				}

				editado.IdColetivo = 0;
			}
		}

		void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			var registros = new RegistroCollection();

			object[] registrosEditados = e.Registros.GetEditados();
			object[] registrosIniciais = e.Registros.GetIniciais();

			for (int i = 0; i < registrosEditados.Length; ++i)
			{
				var registroEditado = (Emprestimo)registrosEditados[i];
				var registroInicial = (Emprestimo)registrosIniciais[i];

				// When an existing loan moves to another month, the record under its initial
				// Codigo is deleted before the edited one is saved.
				if (registroInicial.Id != 0)
				{
					if (registroEditado.Competencia != registroInicial.Competencia)
						EmprestimoBiz.Exclui(registroInicial.Codigo);					
				}

				RemoveEmpregadoColetivo(registroInicial, registroEditado);
				// Grava takes the record by ref, so the persisted instance is what gets logged and
				// stored in the result pairs.
				EmprestimoBiz.Grava(ref registroEditado);
				GeraLog(registroInicial, registroEditado);

				// For new records GeraLogDescontos returns at once; their discounts are logged by
				// GeraLog instead.
				if (registroInicial.Descontos.Count > 0 || registroEditado.Descontos.Count > 0)
					GeraLogDescontos(registroInicial, registroEditado);

				// The original initial object is kept so that OnRegistrosGravados can find it in
				// the list by IndexOf.
				registros.Add(new Registro(registrosIniciais[i], registroEditado));
			}

			e.Registros.Clear();
			e.Registros.AddRange(registros);
		}

		public override bool Exclui()
		{
			// Only the first selected record is checked.
			var emprestimoSelecionado = (Emprestimo)Selecionados[0].Editado;
			// When the lock setting is on, loans whose month is at or before BloquearAte are
			// refused before the user is asked to confirm.
			if (RadarFolhaAppSettings.CriticarPeriodoLancamentos)
			{
				var periodoMovBloqueado = EmprestimoBiz.LePeriodoMovimentacaoBloqueio();
				if (emprestimoSelecionado.Competencia <= periodoMovBloqueado.BloquearAte)
				{
					string mensagem = "Não é permitido excluir empréstimos com competência menor ou igual ao " +
						$"mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({periodoMovBloqueado.BloquearAte}).";

					MessageBox.Show(mensagem, "Radar Folha",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);

					return false;
				}
			}

			DialogResult result = MessageBox.Show("Tem certeza que deseja excluir este empréstimo?", "Radar Folha",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			// Short-circuit evaluation means base.Exclui runs only after a Yes answer.
			return result == DialogResult.Yes && base.Exclui();
		}

		void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			var registro = (Emprestimo)e.Registros[0].Editado;
			if (registro.TemPagamento || registro.TemDescontosEfetivos())
				throw new WKConsistenciaException("O empréstimo já possui pagamentos/descontos e não pode ser excluído.");

			// The same object is passed as both initial and edited, so its own IdColetivo is
			// cleared.
			RemoveEmpregadoColetivo(registro, registro);
			EmprestimoBiz.Exclui(registro.Codigo);
			GeraLogExclusao(registro);
		}

		void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			var lista = list.GetSynchronizedList();
			foreach (var item in e.Registros)
			{
				var registroInicial = (Emprestimo)item.Inicial;

				var indiceRegistro = lista.IndexOf(registroInicial);
				if (indiceRegistro != -1)
					lista.RemoveAt(indiceRegistro);

				FiltroHelper.ExcluiRegistro((x) => x.Codigo, registroInicial);
			}
		}

		void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			var lista = list.GetSynchronizedList();
			foreach (var item in e.Registros)
			{
				var registroInicial = (Emprestimo)item.Inicial;
				var registroEditado = (Emprestimo)item.Editado;

				// A changed Codigo, for example after a month change, leaves a filter entry under
				// the old key, which is removed here.
				if (registroInicial.Codigo != registroEditado.Codigo)
					FiltroHelper.ExcluiRegistro((x) => x.Codigo, registroInicial);

				// An initial Codigo equal to MinValue marks a new record, which is appended.
				// Otherwise the old entry is replaced in place, or skipped if it is not in the
				// list.
				if (registroInicial.Codigo == ChaveCompostaFuncionario.MinValue)
				{
					lista.Add(registroEditado);
				}
				else
				{
					var indiceRegistro = lista.IndexOf(registroInicial);
					if (indiceRegistro != -1)
						lista[indiceRegistro] = registroEditado;
				}

				FiltroHelper.AtualizaRegistros((x) => x.Codigo, registroEditado);
			}
		}

		void GeraLog(Emprestimo inicial, Emprestimo editado)
		{
			// An existing loan is logged as before/after only when the message reports a change. A
			// new loan logs its inclusion and, if it has discounts, a second inclusion line
			// listing them.
			if (inicial.Id != 0)
			{
				var message = LogFPBiz.CriaMensagemDePara(inicial, editado, "", WK.Radar.Modulo.Emprestimo);
				if (message.RegistroFoiAlterado())
				{
					AlteracaoDe(inicial.GetHashCode(), TipoProcessoLog.Outros, message.De);
					AlteracaoPara(editado.GetHashCode(), TipoProcessoLog.Outros, message.Para);
				}
			}
			else
			{
				LogInclusao(editado.GetHashCode(), TipoProcessoLog.Outros, LogFPBiz.CriaMensagem(editado, "", WK.Radar.Modulo.Emprestimo));
				if (editado.Descontos.Count > 0)
					LogInclusao(editado.GetHashCode(), TipoProcessoLog.Outros, TextoDescontosEmprestimos(editado.Codigo.ToString(), editado.Descontos.ToArray()));
			}
		}		

		void GeraLogExclusao(Emprestimo registro)
		{
			LogExclusao(registro.GetHashCode(), TipoProcessoLog.Outros, LogFPBiz.CriaMensagem(registro, "", WK.Radar.Modulo.Emprestimo));
		}

		void GeraLogDescontos(Emprestimo inicial, Emprestimo editado)
		{
			if (inicial.Id == 0) return;

			var descontosDe = inicial.Descontos;
			// The target list is cloned so that dropping unchanged entries does not alter
			// editado.Descontos.
			var descontosPara = CollectionHelper.CloneGenericList(editado.Descontos);
			FiltraDescontosAlteracao(editado.Codigo.ToString(), descontosDe, descontosPara);			
			AlteracaoDe(inicial.GetHashCode(), TipoProcessoLog.Outros, TextoDescontosEmprestimos(editado.Codigo.ToString(), descontosDe.ToArray()));
			AlteracaoPara(inicial.GetHashCode(), TipoProcessoLog.Outros, TextoDescontosEmprestimos(editado.Codigo.ToString(), descontosPara.ToArray()));
		}

		void FiltraDescontosAlteracao(string codigo, List<Emprestimo.DescontoEmprestimo> descontosDe, List<Emprestimo.DescontoEmprestimo> descontosPara)
		{
			// The loop runs over a copy because entries are removed from descontosDe inside it.
			// Discounts are matched by Guid, and pairs whose formatted text is equal are dropped
			// from both lists. For example, De [A, B] and Para [A, B'] with a new value in B'
			// leave De [B] and Para [B'].
			foreach (var descontoDe in descontosDe.CloneGenericList())
			{
				var descontoPara = descontosPara.FirstOrDefault(x => x.Guid == descontoDe.Guid);
				if (descontoPara != null)
				{
					string menssagemDescontoDe = TextoDescontosEmprestimos(codigo, descontoDe);
					string mensagemDescontoPara = TextoDescontosEmprestimos(codigo, descontoPara);

					if (menssagemDescontoDe == mensagemDescontoPara)
					{
						descontosDe.Remove(descontoDe);
						descontosPara.Remove(descontoPara);
					}
				}
			}
		}

		string TextoDescontosEmprestimos(string codigo, params Emprestimo.DescontoEmprestimo[] descontos)
		{
			// An empty set is logged as "-".
			if (descontos.Length == 0)
				return "-";

			// The result is the code, then each discount's month, value, payment date and S/N
			// flags, joined by ", ".
			string retorno = codigo + " - ";
			retorno += string.Join(", ", descontos.Select(x => string.Format("{0}, Valor: {1}, Pgto: {2}, Desc.: {3}, Saldo: {4}", 
				x.Competencia.ToString(),
				WK.StringHelper.FormatDecimalToString(x.Valor),
				x.Pagamento.ToShortDateString(),
				x.DescontoFolha ? "S" : "N",
				x.SaldoConsignatorio ? "S" : "N")));

			return retorno;
		}
	}
}
