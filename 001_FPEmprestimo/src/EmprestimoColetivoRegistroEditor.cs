/*
 * Edits EmprestimoColetivo records shown in a grid, and turns each saved or deleted collective
 * record into per-employee Emprestimo records through EmprestimoBiz. Saving runs in two steps.
 * OnGravaRegistros reconciles each initial/edited pair, writes the child records, reports progress
 * through a remote event broadcaster and gathers occurrences. It then replaces e.Registros with
 * the resulting pairs, and OnRegistrosGravados applies those pairs to the shared `list` and to
 * FiltroHelper. Deleting has the same shape: Exclui checks the lock period and asks for
 * confirmation, OnExcluiRegistros deletes all or part of the record, and OnRegistrosExcluidos
 * updates the list. All access to `list` goes through CollectionHelper.GetSynchronizedList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Biz.Ocorrencias;
using WK.Radar.Folha;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Configurations;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Remoting;
using WK.Windows.Filtro;
using WK.Windows.Forms;

namespace FPEmprestimo
{
    [RegistroType(typeof(EmprestimoColetivo))]
    sealed internal class EmprestimoColetivoRegistroEditor : EmprestimoRegistroEditor
    {
        /// <summary>
        /// The owner must assign this before any save or delete finishes, because
        /// OnRegistrosGravados and OnRegistrosExcluidos call it without a null check.
        /// </summary>
        public FiltroHelper<EmprestimoColetivo> FiltroHelper { get; set; }

        public EmprestimoColetivoRegistroEditor() : base()
        {
            // Handlers are attached only at run time, so the designer never runs the save or
            // delete logic. Dispose detaches the same four handlers.
            if(!DesignMode)
            {
                GravaRegistros += OnGravaRegistros;
                RegistrosGravados += OnRegistrosGravados;
                ExcluiRegistros += OnExcluiRegistros;
                RegistrosExcluidos += OnRegistrosExcluidos;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing)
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

            // The list is cleared even when no company is open, which leaves the grid empty. When
            // a company is open, the list is refilled from EmprestimoBiz.Busca.
            var lista = CollectionHelper.GetSynchronizedList(list);
            lista.Clear();

            if(RadarInstance.TemEmpresaAberta)
            {    
                lista.AddRange(EmprestimoBiz.Busca());
            }
        }

        public override void MostraEmprestimosPeriodo(MesAno mesAno) => MostraEmprestimosPeriodo(mesAno, mesAno);

        public override void MostraEmprestimosPeriodo(MesAno mesAnoInicial, MesAno mesAnoFinal)
        {
            // The requested range is clipped to the visible window: the start is the later of the
            // two starts and the end is the earlier of the two ends. For example, asking for
            // months 1–12 with a window of 6–15 queries months 6–12.
            var arr = EmprestimoBiz.BuscaColetivos(MesAno.Max(mesAnoInicial, InicioVisualizacao), MesAno.Min(mesAnoFinal, TerminoVisualizacao));
            // Array.Sort uses the element's default comparison, so this order is the order the
            // grid shows.
            Array.Sort(arr);

            var lista = CollectionHelper.GetSynchronizedList(list);
            lista.Clear();
            lista.AddRange(arr);
        }

        /// <summary>
        /// Collective records are not listed per employee, so the per-employee view only empties
        /// the list.
        /// </summary>
        public override void MostraEmprestimosFuncionario(uint idFuncionario) => list.Clear();

        /// <summary>
        /// The grid binds to the synchronized wrapper, the same one the handlers below modify.
        /// </summary>
        public override object DataSource => CollectionHelper.GetSynchronizedList(list);

        /// <summary>
        /// Nothing is shown when there are no occurrences. Otherwise the dialog, owned by the main
        /// form, shows one column bound to Funcionario and one bound to Message.
        /// </summary>
        static void MostraOcorrencias(OcorrenciaCollection ocorrencias)
        {
            if(ocorrencias.Count > 0)
            {
                var colunas = new WKGridColumnCollection(new WKGridColumn[]
                {
                    new WKGridColumn(Funcionario.DescricaoTela.FirstCharToUpper(), 200, "Funcionario"),
                    new WKGridColumn("Descrição", 350, "Message")
                });
                OcorrenciaForm.MostraOcorrencias(ocorrencias, colunas, RadarWinApp.Current.MainForm, "");
            }
        }

        void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            // Collects the outcome pairs that replace e.Registros at the end, so
            // OnRegistrosGravados sees the state after saving rather than the grid's edit.
            var registros = new RegistroCollection();

            var editados = e.Registros.GetEditados();
            var iniciais = e.Registros.GetIniciais();

            var ocorrencias = new OcorrenciaCollection();
            // editados and iniciais are paired by index, so both arrays must have the same length
            // and order.
            for(var i = 0; i < editados.Length; i++)
            {
                var editado = (EmprestimoColetivo)editados[i];
                var inicial = (EmprestimoColetivo)iniciais[i];
                // The snapshot is taken before ExcluiColetivo can change inicial through ref, so
                // GeraLog compares against the state before this save.
                var regInicial = (EmprestimoColetivo)inicial.Clone();

                RemoteEventBroadcaster broadcaster = null;
                var listener = new RemoteEventListener();
                // The cast requires e.Tag to be an EmprestimoColetivoRegistroEditorTag; the
                // listener forwards remote events to that tag's handler.
                listener.RemoteEvent += ((EmprestimoColetivoUserControl.EmprestimoColetivoRegistroEditorTag)e.Tag).RemoteEventHandler;
                var param = new ParametrosEmprestimoColetivo(listener.GetLocalRemoteEventHandler());

                try
                {
                    // Only a stored record (Id not 0) needs reconciling; a new one goes straight
                    // to creation.
                    if(inicial.Id != 0)
                    {
                        // A change of Competencia deletes the stored collective and resets
                        // Codigo.Posicao. It drops the employees that inicial still holds and
                        // zeroes every remaining employee Id, so each one is created again under
                        // the new month.
                        if(editado.Competencia != inicial.Competencia)
                        {
                            EmprestimoBiz.ExcluiColetivo(ref inicial, ref ocorrencias);
                            editado.Codigo.Posicao = 0;
                            // Ignora as posições que existe no inicial
                            editado.Funcionarios.RemoveAll(x => inicial.TemFuncionario(x));
                            foreach(var x in editado.Funcionarios) x.Id = 0;
                        }
                        else
                        {
                            // Same month: employees on inicial but missing from editado are
                            // deleted one by one. For example, inicial A,B,C and editado A,C give
                            // remover = B.
                            var remover = inicial.GetFuncionarios().Where(x => !editado.TemFuncionario(x)).ToArray();
                            if(remover.Length > 0)
                            {
                                // Remove empréstimo dos funcionarios removidos
                                EmprestimoBiz.ExcluiColetivo(ref inicial, ref ocorrencias, remover);
                                // After the partial delete, whatever inicial still lists is merged
                                // back into editado, with duplicates dropped by Union's default
                                // equality.
                                editado.SetFuncionarios(editado.Funcionarios.Union(inicial.Funcionarios).ToArray());
                            }
                        }
                    }

                    // The keys are captured before the loop, because the loop removes each key
                    // from editado and re-adds it only on success.
                    var funcionarios = editado.GetFuncionarios();

                    // Posso deixar os funcionários vazios, quando eu grava eles são recuperados da RFEmprestimoColetivo
                    if(editado.TemFuncionario())
                    {
                        // Codigo follows Competencia. A new collective is written first so that it
                        // has an Id to put in each child's IdColetivo.
                        editado.Codigo.MesAno = editado.Competencia;
                        if(editado.Id == 0) EmprestimoBiz.Grava(ref editado);

                        // Progress is broadcast only when param exposes a ProgressBarHandler. It
                        // is then set up for the current company, marked as local and made
                        // non-abortable.
                        if(param.ProgressBarHandler != null)
                        {
                            broadcaster = new RemoteEventBroadcaster();
                            broadcaster.RemoteEvent += param.ProgressBarHandler;
                            param.ProgressEventArgs.ParametrosProgressBar.ExecucaoRemota = false;
                            param.ProgressEventArgs.Reinicializar = true;
                            param.ProgressEventArgs.InternalInicializa(RadarInstance.EmpresaAtual.Empresa);
                            param.ProgressEventArgs.PodeAbortar = false;
                            broadcaster.SafeInvokeRemoteEvent(param.ProgressEventArgs);
                        }
                        // The total is set even without a broadcaster; the increments and sends
                        // happen only when one exists.
                        param.ProgressEventArgs.InternalSetTotalElementos(funcionarios.Length);

                        foreach(var chaveFunc in funcionarios)
                        {
                            if(broadcaster != null)
                            {
                                param.ProgressEventArgs.IncrementaElementoAtual();
                                broadcaster.SafeInvokeRemoteEvent(param.ProgressEventArgs);
                            }
                            // An employee that cannot be read is skipped without an occurrence.
                            // Its key stays on editado, because RemoveFuncionario runs only after
                            // this check.
                            var funcionario = LeFuncionario(chaveFunc.IdFuncionario);
                            if(funcionario == null)
                                continue;

                            try
                            {
                                decimal valor = 0;
                                // The key comes back only at AdicionaFuncionario, so a zero value,
                                // a detached child or an exception leaves this employee off the
                                // collective.
                                editado.RemoveFuncionario(chaveFunc);
                                var chave = new ChaveCompostaFuncionario(editado.Competencia, chaveFunc.IdFuncionario, chaveFunc.Id);
                                // For an existing child, the stored record is read. If it already
                                // has payments or discounts, it is unlinked (IdColetivo 0), saved,
                                // reported and not re-added. Otherwise its ValorTotal is reused.
                                // If the record is missing, the value comes from GetValorBase.
                                if(chaveFunc.Id != 0)
                                {
                                    var emprestimo = EmprestimoBiz.Le(chave);
                                    if(emprestimo != null)
                                    {
                                        if(emprestimo.TemPagamento || emprestimo.TemDesconto)
                                        {
                                            ocorrencias.Add(new OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa, funcionario, $"O empréstimo ao {Funcionario.DescricaoTela} já possui pagamentos e/ou descontos e foi removido do empréstimo coletivo."));
                                            emprestimo.IdColetivo = 0;
                                            EmprestimoBiz.Grava(ref emprestimo);
                                            continue;
                                        }
                                        else
                                            valor = emprestimo.ValorTotal;
                                    }
                                    else
                                        valor = GetValorBase(funcionario, editado);

                                    // Checked only for existing children. An employee whose folha
                                    // data says they do not receive adiantamento produces a
                                    // warning, but the save still goes ahead.
                                    if(editado.PagamentoFolha && editado.TipoFolha == TipoFolha.Adiantamento)
                                    {
                                        if(funcionario.GetInformacaoAdicional(Modulo.Folha) is FuncionarioFolhaInformacaoAdicional facionario && !facionario.RecebeAdiantamento)
                                        {
                                            ocorrencias.Add(new OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa, funcionario, $"O pagamento do empréstimo não será efetuado, pois o {Funcionario.DescricaoTela} não recebe adiantamento salarial."));
                                        }
                                    }
                                }
                                else
                                    valor = GetValorBase(funcionario, editado);

                                // A value of zero or less is reported and skipped. A positive
                                // value creates a child copied from editado, keyed by chave and
                                // linked through IdColetivo.
                                if(valor > 0)
                                {
                                    var novo = new Emprestimo(editado)
                                    {
                                        Codigo = chave,
                                        IdColetivo = editado.Id,
                                        ValorTotal = valor,
                                    };

                                    EmprestimoBiz.Grava(ref novo);
                                    editado.AdicionaFuncionario(novo.ChaveFuncionario);
                                }
                                else
                                    ocorrencias.Add(new OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa, funcionario, $"Não foi possível definir o valor base para gravação do empréstimo ao {Funcionario.DescricaoTela}."));
                            }
                            catch(Exception ex)
                            {
                                // A failure for one employee is recorded and the loop continues
                                // with the next.
                                ocorrencias.Add(new OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa, funcionario, $"Não foi possível a gravação do empréstimo ao {Funcionario.DescricaoTela}.", ex));
                            }
                        }

                        // The collective is stored with the keys that were re-added, then logged
                        // against the snapshot taken before this save.
                        EmprestimoBiz.Grava(ref editado);
                        GeraLog(editado, regInicial);
                    }
                    else
                        editado = inicial;

                    // With no employees, editado falls back to inicial. The pair's edited side is
                    // null when no employees remain, and OnRegistrosGravados treats that as a
                    // removal from the list.
                    registros.Add(new Registro(iniciais[i], editado.TemFuncionario() ? editado : null));
                }
                finally
                {
                    // Runs even when an exception leaves the iteration, so the progress display is
                    // always closed for this record.
                    if(broadcaster != null)
                    {
                        param.ProgressEventArgs.Finaliza();
                        broadcaster.SafeInvokeRemoteEvent(param.ProgressEventArgs);
                    }
                }
            }

            // Occurrences from all records are shown together in one dialog after the loop.
            MostraOcorrencias(ocorrencias);

            e.Registros.Clear();
            e.Registros.AddRange(registros);
        }

        public override bool Exclui()
        {
            // When the lock setting is on, only the first selected item is checked. A Competencia
            // at or before BloquearAte blocks the delete with a warning.
            if(RadarFolhaAppSettings.CriticarPeriodoLancamentos)
            {
                var pbloqueio = EmprestimoBiz.LePeriodoMovimentacaoBloqueio();
                var emprestimo = (EmprestimoColetivo)Selecionados[0].Editado;
                if(emprestimo.Competencia <= pbloqueio.BloquearAte)
                {
                    var msg = $"Não é permitido excluir empréstimos com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({pbloqueio.BloquearAte}).";
                    MessageBox.Show(msg, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    return false;
                }
            }

            var res = MessageBox.Show($"Tem certeza que deseja excluir este empréstimo para os empregados selecionados?", "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // The base deletion runs only when the user answers Yes.
            return res == DialogResult.Yes ? base.Exclui() : false;
        }

        void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            // Recupera todos os registros, pois o usr pode ter excluido o savepoint durante a edição
            Recupera();
            var registros = new RegistroCollection();

            // Only the first entry of e.Registros is processed.
            var inicial = (EmprestimoColetivo)e.Registros[0].Inicial;
            var editado = (EmprestimoColetivo)e.Registros[0].Editado;
            var antes = (EmprestimoColetivo)inicial.Clone();
            var ocorrencias = new OcorrenciaCollection();
            // If editado has no employees, nothing is deleted and e.Registros ends up empty, so
            // the deleted-records handler has nothing to do.
            if(editado.TemFuncionario())
            {
                var iniciais = new List<ChaveFuncionario>(inicial.GetFuncionarios()); // qtd inicial
                var finais = new List<ChaveFuncionario>(editado.GetFuncionarios()); // qtd final
                // iniciais keeps only the keys on inicial that editado no longer lists. For
                // example, inicial A,B,C and editado A,B,C give an empty set, so the whole record
                // is deleted; editado A gives B,C.
                iniciais.RemoveAll(finais.Contains);
                if(iniciais.Count == 0) // Não removeu nada, deve exclduir tudo
                {
                    // ExcluiColetivo may leave employees on editado through ref. inicial takes
                    // those employees, and the log is a change if any remain and an exclusion if
                    // none do.
                    EmprestimoBiz.ExcluiColetivo(ref editado, ref ocorrencias);
                    inicial.SetFuncionarios(editado.GetFuncionarios());
                    if(editado.TemFuncionario())
                        GeraLog(editado, antes);
                    else
                        GeraLogExclusao(antes);
                }
                else // Apenas os existentes em iniciais
                {
                    // ignora a "editada"
                    EmprestimoBiz.ExcluiColetivo(ref inicial, ref ocorrencias, finais.ToArray());
                    GeraLog(inicial, antes);
                }

                MostraOcorrencias(ocorrencias);

                // OnRegistrosExcluidos decides from inicial's remaining employees whether to
                // replace the row or remove it.
                registros.Add(new Registro(inicial, editado));
            }

            e.Registros.Clear();
            e.Registros.AddRange(registros);
        }

        void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            var lista = CollectionHelper.GetSynchronizedList(list);

            foreach(Registro reg in e.Registros)
            {
                var inicial = (EmprestimoColetivo)reg.Inicial;
                // Records not found by the list's equality lookup are ignored.
                var indice = lista.IndexOf(inicial);
                if(indice == -1)
                    continue;

                // Apenas colocou outros empregados no empréstimo
                if(inicial.TemFuncionario())
                {
                    // Muda o objeto na lista (remove na final para que ele remonte os funcionarios)
                    lista[indice] = inicial;

                    // The filter entry is refreshed by Codigo; a removed item is likewise dropped
                    // from the filter by Codigo.
                    FiltroHelper.AtualizaRegistros(x => x.Codigo, inicial);
                }
                else // Sem funcionários
                {
                    // Remove da lista
                    lista.RemoveAt(indice);

                    FiltroHelper.ExcluiRegistro(x => x.Codigo, inicial);
                }
            }
        }

        void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            var lista = CollectionHelper.GetSynchronizedList(list);

            foreach(Registro reg in e.Registros)
            {
                var inicial = (EmprestimoColetivo)reg.Inicial;
                var editado = (EmprestimoColetivo)reg.Editado;

                var indice = lista.IndexOf(inicial);

                // This branch covers a new record or a changed Codigo, such as after a Competencia
                // change reset Posicao. The old row is replaced or removed according to its
                // remaining employees, and the edited record is appended as a new row.
                if(inicial.Id == 0 || (editado != null && inicial.Codigo != editado.Codigo))
                {
                    if(indice != -1)
                    {
                        // Atualizou
                        if(inicial.TemFuncionario())
                        {
                            // Muda o objeto na lista (remove na final para que ele remonte os funcionarios)
                            lista[indice] = inicial;

                            FiltroHelper.AtualizaRegistros(x => x.Codigo, inicial);
                        }
                        else // Sem funcionários
                        {   
                            // Remove da lista
                            lista.RemoveAt(indice);

                            FiltroHelper.ExcluiRegistro(x => x.Codigo, inicial);
                        }
                    }

                    if(editado != null) // Inseriu novo ?
                    {
                        // Apenas coloca na lista
                        lista.Add(editado);

                        FiltroHelper.AtualizaRegistros(x => x.Codigo, editado);
                    }
                }
                else
                {
                    // Same Codigo: the row is replaced in place, or removed when the save produced
                    // no edited record.
                    if(indice != -1)
                    {
                        if(editado != null) // Atualizou ?
                        {
                            lista[indice] = editado;

                            FiltroHelper.AtualizaRegistros(x => x.Codigo, editado);
                        }
                        else
                        {
                            // Removeu ?
                            lista.RemoveAt(indice);

                            FiltroHelper.ExcluiRegistro(x => x.Codigo, inicial);
                        }
                    }
                }
            }
        }

        void GeraLog(EmprestimoColetivo registro, EmprestimoColetivo inicial)
        {
            // A stored original gets a before/after log, and only when CriaMensagemDePara reports
            // a change. A new one gets an inclusion log. Entries are keyed by each object's
            // GetHashCode.
            if(inicial.Id != 0)
            {
                var mld = LogFPBiz.CriaMensagemDePara(inicial, registro, "", Modulo.Folha);
                if(mld.RegistroFoiAlterado())
                {
                    AlteracaoDe(inicial.GetHashCode(), TipoProcessoLog.Emprestimo, mld.De);
                    AlteracaoPara(registro.GetHashCode(), TipoProcessoLog.Emprestimo, mld.Para);
                }
            }
            else
                LogInclusao(registro.GetHashCode(), TipoProcessoLog.Emprestimo, LogFPBiz.CriaMensagem(registro, "", Modulo.Folha));
        }

        /// <summary>
        /// Logs the full description of the record as it was before the deletion.
        /// </summary>
        void GeraLogExclusao(EmprestimoColetivo registro) => LogExclusao(registro.GetHashCode(), TipoProcessoLog.Emprestimo, LogFPBiz.CriaMensagem(registro, "", Modulo.Folha));
    }
}
