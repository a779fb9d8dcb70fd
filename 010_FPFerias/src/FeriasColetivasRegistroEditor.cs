/*
 * Edits collective vacations (FeriasColetivas) that cover a set of employees. On save, each edited
 * record goes through ConsisteEmpregadosFeriasColetivas, which drops employees who cannot take
 * part and collects occurrences, and then through BizFerias.Grava. Only records whose calculation
 * produced employee payrolls are passed on to OnRegistrosGravados, which updates the bound list.
 * Deletion runs through Exclui, which checks the blocked period, then OnExcluiRegistros, which
 * asks for confirmation and deletes all or part of the record, then OnRegistrosExcluidos, which
 * removes emptied records from the list. Employee reads are cached per company, and workday
 * lookups use the selected branch's holidays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Integracao.Radar;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Remoting;

namespace FPFerias
{
    /// <summary>
    /// Handles FeriasColetivas records; List, BizFerias, BizFuncionario, Recupera, Selecionados and
    /// the registro events used here are inherited.
    /// </summary>
    [RegistroType(typeof(FeriasColetivas))]
    public class FeriasColetivasRegistroEditor : FeriasRegistroEditor
    {
        #region Campos

        private CalculoBiz bizCalculo;
        private FeriadoBiz bizFeriado;
        private Filial filialSelecionada;

        #endregion Campos

        #region Propriedades

        /// <summary>
        /// Created on first access against the current company; after that, OnInicializouEmpresa
        /// retargets the instance instead of recreating it.
        /// </summary>
        public CalculoBiz BizCalculo
        {
            get { return bizCalculo ?? (bizCalculo = new CalculoBiz(RadarInstance.EmpresaAtual)); }
        }

        public FeriadoBiz BizFeriado
        {
            get { return bizFeriado ?? (bizFeriado = new FeriadoBiz(RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// When null, the workday methods fall back to plain calendar days with no holiday checks.
        /// </summary>
        public Filial FilialSelecionada
        {
            get { return filialSelecionada; }
            set { filialSelecionada = value; }
        }

        #endregion Propriedades

        /// <summary>
        /// Employee cache keyed by ID, filled by GetFuncionario and cleared when the company
        /// changes and before a deletion.
        /// </summary>
        private System.Collections.Generic.Dictionary<uint, Funcionario> dictFuncionarios = new System.Collections.Generic.Dictionary<uint, Funcionario>();

        public FeriasColetivasRegistroEditor()
        {
            ExcluiRegistros += OnExcluiRegistros;
            RegistrosExcluidos += OnRegistrosExcluidos;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ExcluiRegistros -= OnExcluiRegistros;
                RegistrosExcluidos -= OnRegistrosExcluidos;
            }

            base.Dispose(disposing);
        }

        protected override void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Only biz objects that already exist need the new company, because uncreated ones
            // read EmpresaAtual on first access. Clearing the cache stops employees read for the
            // previous company from being reused.
            if (bizFeriado != null) bizFeriado.Empresa = e.Empresa;
            if (bizCalculo != null) bizCalculo.Empresa = e.Empresa;
            dictFuncionarios.Clear();
        }

        /// <summary>
        /// Moves one day back or forward from dataRef. With a branch selected, GetDiaUtil resolves
        /// that candidate against the branch's calendar. Without a branch the result is just the
        /// next or previous date: the 10th with anterior false gives the 11th.
        /// </summary>
        public override DateTime LocalizaDiaTrabalhado(DateTime dataRef, bool anterior)
        {
            if (filialSelecionada != null)
                return BizFeriado.GetDiaUtil(filialSelecionada.Id, dataRef.AddDays(anterior ? -1 : 1), false, anterior);

            return dataRef.AddDays(anterior ? -1 : 1);
        }

        //Retorna se uma data eh dia trabalhado, se nao tiver um feriado naquela data.
        public override bool EhDiaTrabalhado(DateTime dataRef)
        {
            // With a branch selected, a date is a workday unless it is a branch holiday or a
            // branch calendar holiday. Without a branch every date counts, weekends included.
            if (filialSelecionada != null)
                return !(BizFeriado.EhFeriadoNaFilial(filialSelecionada.Id, dataRef) || BizFeriado.EhFeriadoCalendarioNaFilial(filialSelecionada.Id, dataRef));

            return true;
        }

        /// <summary>
        /// Returns the cached employee and reads it through BizFuncionario only on the first
        /// request for that ID.
        /// </summary>
        private Funcionario GetFuncionario(uint idFuncionario)
        {
            Funcionario funcionario;
            if (!dictFuncionarios.TryGetValue(idFuncionario, out funcionario))
            {
                funcionario = BizFuncionario.Le(idFuncionario);
                dictFuncionarios.Add(idFuncionario, BizFuncionario.Le(idFuncionario));
            }
            return funcionario;
        }

        /// <summary>
        /// Replaces the contents of the bound list with the given items through a synchronized
        /// wrapper around List.
        /// </summary>
        public void SetDataSource(System.Collections.ArrayList arrayList)
        {
            System.Collections.ArrayList list = System.Collections.ArrayList.Synchronized(List);
            list.Clear();
            list.AddRange(arrayList.ToArray());
        }

        /// <summary>
        /// Does nothing when there are no occurrences; otherwise shows them in a grid with message
        /// and employee columns, owned by the main form.
        /// </summary>
        private static void MostraOcorrencias(OcorrenciaCollection ocorrencias)
        {
            if (ocorrencias.Count <= 0)
                return;

            WKGridColumnCollection colunas = new WKGridColumnCollection(new WKGridColumn[]
                                                                            {
                                                                                new WKGridColumn("Descrição", 180, "Message")
                                                                                , new WKGridColumn(WK.StringHelper.FirstCharToUpper(Funcionario.DescricaoTela), 120, "Funcionario")
                                                                            }
            );
            OcorrenciaForm.MostraOcorrencias(ocorrencias, colunas, RadarWinApp.Current.MainForm);
        }

        /// <summary>
        /// Each edited record is paired with the initial record at the same index. When this
        /// handler finishes, e.Registros holds only the pairs the calculation accepted, so
        /// OnRegistrosGravados never sees rejected ones.
        /// </summary>
        protected override void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registrosGravacao = new RegistroCollection();

            object[] registrosEditados = e.Registros.GetEditados();
            object[] registrosIniciais = e.Registros.GetIniciais();

            // A single collection serves every record in this save, so occurrences found for
            // earlier records are still in it for later ones.
            OcorrenciaCollection ocorrenciasGeral = new OcorrenciaCollection();
            for (int i = 0; i < registrosEditados.Length; i++)
            {
                FeriasColetivas ferias = (FeriasColetivas)registrosEditados[i];
                FeriasColetivas feriasInicial = (FeriasColetivas)registrosIniciais[i];

                //Todos os empregados que possue na férias coletivas, mesmo os que foram removidos de um cálculo anterior e serão adicionados para o cálculo atual.
                var novosIdsFuncionarios = new System.Collections.Generic.List<uint>(ferias.GetFuncionarios());

                //Os ids que serão usados para validar novamente os beneficiários apenas os selecionados.
                var idsIniciais = new System.Collections.Generic.List<uint>(feriasInicial.GetFuncionarios());
                // Builds the union of initial and current employees, so employees dropped from the
                // record are validated as well: initial {1,2} and current {2,3} give {1,2,3}.
                idsIniciais.AddRange(novosIdsFuncionarios.Where(x => !idsIniciais.Contains(x)));

                // Saving goes ahead only when the check found no blocking occurrence and at least
                // one employee is left after it removed the conflicting ones. Otherwise the
                // collected occurrences are shown and this record is not saved.
                if (ConsisteEmpregadosFeriasColetivas(idsIniciais.ToArray(), ref ferias, ref ocorrenciasGeral) && ferias.TemFuncionarios)
                {
                    // Progress events from the remote calculation are forwarded to the handler
                    // carried in e.Tag, which must be a Tag.
                    RemoteEventListener eventListener = new RemoteEventListener();
                    Tag tag = (Tag)e.Tag;
                    eventListener.RemoteEvent += tag.RemoteEventHandler;
                    ResultadoCalculo resultado;
                    BizFerias.Grava(ref ferias, out resultado, eventListener.GetLocalRemoteEventHandler());
                    if (resultado != null)
                    {
                        resultado.Ocorrencias.AddRange(ocorrenciasGeral);
                        // Success means no error and at least one employee payroll, and only then
                        // is the pair kept. An error rethrows the calculation exception, which
                        // stops the loop for the remaining records. With no payrolls but some
                        // occurrences, the result still goes to the tag so they can be reported.
                        if (!resultado.OcorreuErro && resultado.FolhasFuncionario != null && resultado.FolhasFuncionario.Count > 0)
                        {
                            tag.Resultado = resultado;
                            registrosGravacao.Add(new Registro(registrosIniciais[i], ferias));
                            RadarInstance.GeAutoBaixar(1004);
                        }
                        else if (resultado.OcorreuErro)
                            throw resultado.CalculoException;
                        else if (resultado.Ocorrencias != null && resultado.Ocorrencias.Count > 0)
                            tag.Resultado = resultado;
                    }

                    // Logged whenever Grava returns, including when the result was not accepted.
                    LogInclusao(ferias.GetHashCode(), RadarLog.TipoProcessoLog.FeriasColetivas, "Férias coletivas " + ferias.Codigo + " de " + ferias.QuantidadeFuncionarios + " empregados");
                }
                else
                {
                    MostraOcorrencias(ocorrenciasGeral);
                }
                
            }
            // Replaces the event's records with only the accepted pairs, which OnRegistrosGravados
            // then applies to the list.
            e.Registros.Clear();
            e.Registros.AddRange(registrosGravacao);
        }

        /// <summary>
        /// An initial record with Id zero is new, so its edited copy is appended. Otherwise the
        /// initial instance is found by IndexOf and replaced by the edited one, and it is skipped
        /// if it is no longer in the list.
        /// </summary>
        protected override void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            System.Collections.ArrayList list = System.Collections.ArrayList.Synchronized(List);

            foreach (Registro registro in e.Registros)
            {
                FeriasColetivas ferias = (FeriasColetivas)registro.Inicial;

                if (ferias.Id == 0)
                {
                    list.Add(registro.Editado);
                    continue;
                }

                int posicao = list.IndexOf(registro.Inicial);
                if (posicao != -1)
                    list[posicao] = registro.Editado;
            }
        }
        
        /// <summary>
        /// Removes from feriasColetivas every employee who cannot take part and records the reason.
        /// Blocking problems (a calculation that cannot be detached, dismissal or a shift change)
        /// make it return false. A period overlap only removes the employee and stays non-blocking.
        /// </summary>
        private bool ConsisteEmpregadosFeriasColetivas(uint[] idsFuncionarios, ref FeriasColetivas feriasColetivas, ref OcorrenciaCollection ocorrencias)
        {
            System.Collections.Generic.List<WK.Radar.Biz.Ocorrencias.OcorrenciaCalculoException> ocorrenciaBreak = new System.Collections.Generic.List<WK.Radar.Biz.Ocorrencias.OcorrenciaCalculoException>();

            //continua a rodar para fazer as outras ocorrências.
            System.Collections.Generic.List<WK.Radar.Biz.Ocorrencias.OcorrenciaCalculoException> ocorrenciaValidaPeriodo = new System.Collections.Generic.List<WK.Radar.Biz.Ocorrencias.OcorrenciaCalculoException>();

            if (idsFuncionarios.Length > 0)
            {
                FeriasFiltro feriasFiltro = new FeriasFiltro();
                feriasFiltro.AdicionaFuncionario(idsFuncionarios);
                feriasFiltro.AtualizarPeriodosFerias = false;
                // Loads the vacation records of every listed employee without refreshing their
                // periods, then looks only at calculations already linked (IdCalculo not zero).
                foreach (Ferias feriasFuncionario in BizFerias.Busca(feriasFiltro))
                {
                    var existentes = feriasFuncionario.GetCalculosFerias(true).Where(existente => existente.IdCalculo != 0);
                    foreach (var existente in existentes)
                    {
                        // A calculation belonging to this same collective vacation is detached
                        // from the employee's record. If that fails with a consistency exception,
                        // the employee is dropped and a blocking occurrence is added.
                        if (existente.IdCalculo == feriasColetivas.IdCalculo)
                        {
                            try
                            {
                                feriasFuncionario.RemoveCalculoFerias(existente);
                            }
                            catch (WKConsistenciaException ex)
                            {
                                feriasColetivas.RemoveFuncionario(feriasFuncionario.IdFuncionario);
                                ocorrenciaBreak.Add(new WK.Radar.Biz.Ocorrencias.OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa, GetFuncionario(feriasFuncionario.IdFuncionario), ex.Message));
                            }
                        }
                        else
                        {
                            //O certo seria consistir com a reserva do período, caso tenha gozo e abono será considerado o abono para não dar inconsistência desnecessária nas férias coletivas
                            if (feriasColetivas.DiasGozo != 0						//Grava tanto gozo quanto abono, mas não pode deixar os dois com 0
                                && existente.DiasGozo != 0
                                && DateTimeHelper.TemInterseccaoPeriodo(existente.DataInicio, existente.DataTermino, feriasColetivas.DataInicio, feriasColetivas.DataTermino))
                            {
                                // Example: an existing gozo from the 10th to the 20th and a
                                // collective period from the 15th to the 25th intersect, so the
                                // employee leaves this collective vacation. When either side has
                                // zero gozo days, no overlap check is made.
                                feriasColetivas.RemoveFuncionario(feriasFuncionario.IdFuncionario);
								ocorrenciaValidaPeriodo.Add(new WK.Radar.Biz.Ocorrencias.OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa,
																														GetFuncionario(feriasFuncionario.IdFuncionario),
																														string.Format("Já existe um período de férias definido para o {0} em {1} a {2}.",
                                                                                                                         		   Funcionario.DescricaoTela,
																														   existente.DataInicio.FormatDateTimeToString(),
																						                        		   existente.DataTermino.FormatDateTimeToString())));
                            }
                        }
                    }
                }
            }

            // Covers every ID, including employees already removed above, so one employee can
            // collect several occurrences. Employees that cannot be read are skipped.
            foreach (var idFuncionario in idsFuncionarios)
            {
                var funcionario = GetFuncionario(idFuncionario);
                if (funcionario != null)
                {
                    // Dismissal is checked first and skips the shift check. A shift change between
                    // DataInicio and DataTermino is also blocking.
                    if (funcionario.EstaDemitido(funcionario.DataDemissao))
                    {
                        feriasColetivas.RemoveFuncionario(idFuncionario);
                        ocorrenciaBreak.Add(new WK.Radar.Biz.Ocorrencias.OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa,
																													funcionario,
																													string.Format("O {0} está demitido e não pode sofrer alterações.",
                                                                                                                             		  Funcionario.DescricaoTela)));
                        continue;
                    }
                    else if (funcionario.TrocouEscalaNoPeriodo(feriasColetivas.DataInicio, feriasColetivas.DataTermino))
                    {
                        feriasColetivas.RemoveFuncionario(idFuncionario);
                        ocorrenciaBreak.Add(new WK.Radar.Biz.Ocorrencias.OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa,
                            funcionario,
                            Funcionario.DescricaoTelaUpper + " não pode ter troca de escala durante o período de férias."));
                    }
                }
            }

            // Only one list is reported. One dismissed employee plus two overlaps yields just the
            // dismissal occurrence and returns false. Two overlaps alone are both reported and it
            // returns true.
            ocorrencias.AddRange(ocorrenciaBreak.Count > 0 ? ocorrenciaBreak : ocorrenciaValidaPeriodo);

            return ocorrenciaBreak.Count == 0;
        }

        /// <summary>
        /// Answering No leaves everything untouched. Otherwise the editor reloads through Recupera
        /// and empties the employee cache before any pair is processed.
        /// </summary>
        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja excluir os valores calculados para os empregados selecionados?", "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).Equals(DialogResult.No))
                return;

            Recupera();
            dictFuncionarios.Clear();

            object[] atual = e.Registros.GetEditados();
            object[] inicial = e.Registros.GetIniciais();
            OcorrenciaCollection ocorrencias = new OcorrenciaCollection();

            for (int i = 0; i < atual.Length; i++)
            {
                FeriasColetivas feriasColetivas = atual[i] as FeriasColetivas;
                if (feriasColetivas == null)
                    continue;

                FeriasColetivas feriasColetivasInicial = inicial[i] as FeriasColetivas;
                if (feriasColetivasInicial == null)
                    continue;

                // The check removes employees who cannot be changed. Its result is ignored, and
                // only the employees still present are considered for deletion.
                ConsisteEmpregadosFeriasColetivas(feriasColetivas.GetFuncionarios(), ref feriasColetivas, ref ocorrencias);

                if (feriasColetivas.TemFuncionarios)
                {
                    List<uint> novosIdsFuncionarios = new List<uint>(feriasColetivas.GetFuncionarios());
                    List<uint> idsIniciais = new List<uint>(feriasColetivasInicial.GetFuncionarios());
                    // idsIniciais keeps the initial employees the check removed: initial {1,2,3}
                    // with {1,3} remaining leaves {2}. When it is empty, the whole collective
                    // vacation is deleted. Otherwise Exclui receives the initial record together
                    // with the remaining IDs.
                    idsIniciais.RemoveAll(novosIdsFuncionarios.Contains);

                    if (idsIniciais.Count == 0)
                    {
                        BizFerias.Exclui(feriasColetivas);
                        // Emptying the initial copy makes TemFuncionarios false, which is the
                        // condition OnRegistrosExcluidos uses to drop a record from the list.
                        feriasColetivasInicial.LimpaFuncionarios();
                    }
                    else
                    {
                        BizFerias.Exclui(feriasColetivasInicial, novosIdsFuncionarios.ToArray());
                    }

                    // Records the processed date range and increments the deletion counter in
                    // RadarDataFormRegistroEditor's static state.
                    RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(feriasColetivas.DataInicio);
                    RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(feriasColetivas.DataTermino);
                    RadarDataFormRegistroEditor.IncrementaQtdExclusoes();
                    LogExclusao(feriasColetivas.GetHashCode(), RadarLog.TipoProcessoLog.FeriasColetivas, "Férias coletivas " + feriasColetivas.Codigo + " de " + feriasColetivas.QuantidadeFuncionarios + " empregados");
                }
            }

            MostraOcorrencias(ocorrencias);
        }

        /// <summary>
        /// Checks only the first selected record. Deletion is refused when the gozo or abono start
        /// falls on or before the last day of the blocked month, so with March blocked, a start on
        /// March 31 is refused. A MinValue date means that part is unset and is not checked.
        /// </summary>
        public override bool Exclui()
        {
            PeriodoMovimentacaoBloqueio periodoMovimentacao = BizFerias.LePeriodoMovimentacaoBloqueio();

            FeriasColetivas ferias = Selecionados[0].Editado as FeriasColetivas;
            if (ferias == null)
                return false;

            if (ferias.DataInicio != DateTime.MinValue)
            {
                if (ferias.DataInicio <= periodoMovimentacao.BloquearAte.DataFinal)
                {
                    string texto = string.Format("Não é permitido excluir período de gozo com data de início menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());

                    MessageBox.Show(texto, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            if (ferias.DataInicioAbonoPecuniario != DateTime.MinValue)
            {
                if (ferias.DataInicioAbonoPecuniario <= periodoMovimentacao.BloquearAte.DataFinal)
                {
                    string texto = string.Format("Não é permitido excluir período de abono com data de início menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacao.BloquearAte.ToString());

                    MessageBox.Show(texto, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return base.Exclui();
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            System.Collections.ArrayList list = System.Collections.ArrayList.Synchronized(List);

            foreach (Registro registro in e.Registros)
            {
                FeriasColetivas ferias = (FeriasColetivas)registro.Inicial;

                // Records still holding employees are skipped and stay in the list; emptied ones
                // are removed.
                if (ferias.TemFuncionarios) continue;

                int posicao = list.IndexOf(ferias);
                if (posicao != -1)
                    list.RemoveAt(posicao);
            }
        }

        /// <summary>
        /// Clears the list and refills it from the filter, sorted by Codigo in descending order.
        /// </summary>
        public void Busca(FeriasColetivasFiltro filtro)
        {
            System.Collections.ArrayList list = System.Collections.ArrayList.Synchronized(List);
            list.Clear();

            FeriasColetivas[] feriasColetivas = BizFerias.Busca(filtro);
            Array.Sort(feriasColetivas, new WK.Comparers.ReflectionComparer(typeof(FeriasColetivas), "Codigo", WK.TipoOrdenacao.Decrescente));
            list.AddRange(feriasColetivas);
        }

        public void MostraMesAno(WK.MesAno mesAno)
        {
            FeriasColetivasFiltro filtro = new FeriasColetivasFiltro();
            // Using the same month as start and end limits the search to that month.
            filtro.InicioFerias = filtro.TerminoFerias = mesAno;
            Busca(filtro);
        }

        /// <summary>
        /// Searches January to December of the given year, narrowed by the visualization limits of
        /// the block settings.
        /// </summary>
        public void MostraAno(int ano)
        {
            PeriodoMovimentacaoBloqueio periodo = BizFerias.LePeriodoMovimentacaoBloqueio();

            FeriasColetivasFiltro filtro = new FeriasColetivasFiltro();
            filtro.InicioFerias = new MesAno(1, (ushort)ano);
            filtro.TerminoFerias = new MesAno(12, (ushort)ano);

            // The start moves to InicioVisualizacao only when that falls in this year and later
            // than January 1.
            if (periodo.InicioVisualizacao.Ano == ano)
            {
                if (periodo.InicioVisualizacao.DataInicial > filtro.InicioFerias.DataInicial)
                    filtro.InicioFerias = Conversao.ParaMesAno(periodo.InicioVisualizacao.DataInicial);
            }

            // The end moves to TerminoVisualizacao when TerminoMovimentacao falls in this year and
            // the visualization end is earlier than December 31.
            if (periodo.TerminoMovimentacao.Ano == ano)
            {
                if (periodo.TerminoVisualizacao.DataFinal < filtro.TerminoFerias.DataFinal)
                    filtro.TerminoFerias = Conversao.ParaMesAno(periodo.TerminoVisualizacao.DataFinal);
            }

            Busca(filtro);
        }
    }
}
