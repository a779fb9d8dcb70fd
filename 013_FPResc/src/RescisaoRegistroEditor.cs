/*
 * Edits Rescisao records. It keeps an in-memory list as its DataSource and reacts to the save and
 * delete events of the base editor. On save, OnGravaRegistros runs each edited Rescisao through
 * RescisaoBiz.Grava using a copy of its Funcionario. It logs the inclusion and any change in the
 * Funcionario's general information, then swaps the event's records for the saved ones, which
 * OnRegistrosGravados adds to or replaces in the list. Deletion runs Exclui (checks and
 * confirmation), then OnExcluiRegistros (business delete and logs), then OnRegistrosExcluidos
 * (list removal). Biz objects are created lazily; when RadarInstance raises InicializouEmpresa
 * they are pointed at the new company and the Sindicato cache used by the eSocial helpers is
 * reloaded.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;
using TipoProcessoLog = WK.Radar.Integracao.Radar.RadarLog.TipoProcessoLog;
using System.Collections.Generic;
using WK.Remoting;
using WK.Radar.Folha.Biz.Comparers;
using WK.Radar.Biz;
using WK.Radar.Objetos;

namespace FPResc
{
    /// <summary>
    /// Every company-bound Biz property below is created on first read with the
    /// RadarInstance.EmpresaAtual of that moment, and OnInicializouEmpresa updates the Empresa of
    /// those already created.
    /// </summary>
    [RegistroTypeAttribute(typeof(Rescisao))]
    public class RescisaoRegistroEditor : RadarRegistroEditor
    {
        private RescisaoBiz rescisaoBiz;

        /// <summary>
        /// Lazily created; a later company change sets Empresa on this same instance instead of
        /// creating a new one.
        /// </summary>
        internal RescisaoBiz RescisaoBiz
        {
            get { return rescisaoBiz ?? (rescisaoBiz = new RescisaoBiz(RadarInstance.EmpresaAtual)); }
        }

        private MotivoRescisaoBiz motivoRescisaoBiz;

        internal MotivoRescisaoBiz MotivoRescisaoBiz
        {
            // Built without a company, so OnInicializouEmpresa has nothing to update on it.
            get { return motivoRescisaoBiz ?? (motivoRescisaoBiz = new MotivoRescisaoBiz()); }
        }

        private FinanceiroBiz financeiroBiz;

        internal FinanceiroBiz FinanceiroBiz
        {
            get { return financeiroBiz ?? (financeiroBiz = new FinanceiroBiz(RadarInstance.EmpresaAtual)); }
        }

        private CalculoBiz calculoBiz;

        internal CalculoBiz CalculoBiz
        {
            get 
            { 
                return calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual)); 
            }
        }

        private FuncionarioBiz funcionarioFolhaBiz;

        internal FuncionarioBiz FuncionarioBiz
        {
            get { return funcionarioFolhaBiz ?? (funcionarioFolhaBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
        }

        private EstabilidadeFolhaBiz estabilidadeBiz;

        internal EstabilidadeFolhaBiz EstabilidadeBiz
        {
            get { return estabilidadeBiz ?? (estabilidadeBiz = new EstabilidadeFolhaBiz(RadarInstance.EmpresaAtual)); }
        }

        private FeriadoBiz feriadoBiz;

        internal FeriadoBiz FeriadoBiz
        {
            get { return feriadoBiz ?? (feriadoBiz = new FeriadoBiz(RadarInstance.EmpresaAtual)); }
        }

        private SindicatoBiz sindicatoBiz;

        internal SindicatoBiz SindicatoBiz 
        {
            get { return sindicatoBiz ?? (sindicatoBiz = new SindicatoBiz(RadarInstance.EmpresaAtual)); }
        }     

        private FilialFolhaBiz filialFolhaBiz;

        internal FilialFolhaBiz FilialFolhaBiz
        {
            get { return filialFolhaBiz ?? (filialFolhaBiz = new FilialFolhaBiz(RadarInstance.EmpresaAtual)); }
        } 

        private WK.Radar.Folha.Biz.Helpers.FuncionarioFolhaHelper funcionarioHelper;

        internal WK.Radar.Folha.Biz.Helpers.FuncionarioFolhaHelper FuncionarioHelper
        {
            get { return funcionarioHelper ?? (funcionarioHelper = new WK.Radar.Folha.Biz.Helpers.FuncionarioFolhaHelper(WK.Radar.RadarInstance.EmpresaAtual)); }
        }

        /// <summary>
        /// Handlers are attached only outside the designer, and Dispose detaches the same five, so
        /// a designer instance never subscribes to RadarInstance.
        /// </summary>
        public RescisaoRegistroEditor()
        {
            if (!DesignMode)
            {
                RadarInstance.InicializouEmpresa +=new WK.Radar.EmpresaEventHandler(OnInicializouEmpresa);
                this.GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
                this.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
                this.ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
                this.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
            }          
        }

        /// <summary>
        /// Replaces the contents of the existing list instead of assigning a new one, so wrappers
        /// already handed out by DataSource still see the data; a null lista throws at ToArray.
        /// </summary>
        public void SetDataSource(ArrayList lista)
        {
            ArrayList ds = ArrayList.Synchronized(list);
            ds.Clear();
            ds.AddRange(lista.ToArray());
        }

        /// <summary>
        /// Backing store for DataSource; every handler below changes it through
        /// ArrayList.Synchronized wrappers, which lock each single call on the list's SyncRoot but
        /// not a sequence such as IndexOf followed by RemoveAt.
        /// </summary>
        private ArrayList list = new ArrayList();

        public override object DataSource
        {
            // Each read returns a new synchronized wrapper over the same list.
            get { return ArrayList.Synchronized(list); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing with new delegate instances works because delegate removal matches
                // target and method, not the delegate object.
                RadarInstance.InicializouEmpresa -= new WK.Radar.EmpresaEventHandler(OnInicializouEmpresa);
                this.GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
                this.RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
                this.ExcluiRegistros -= new RegistroEventHandler(OnExcluiRegistros);
                this.RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
            }

            base.Dispose(disposing);
        }

        internal FuncionarioSimplificado BuscaFuncionario(uint idFuncionario)
        {
            // A null from Le passes through the cast, while an object of another type throws
            // InvalidCastException.
            return (FuncionarioSimplificado)FuncionarioBiz.Le(idFuncionario);
        }

        /// <summary>
        /// Only Biz objects already created are updated; those still null pick up EmpresaAtual on
        /// their first read.
        /// </summary>
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            //Reseta bizes que usam a empresa
            if (rescisaoBiz != null) 
            {
                rescisaoBiz.Empresa = e.Empresa;
            }
            if (funcionarioFolhaBiz != null)
            {
                funcionarioFolhaBiz.Empresa = e.Empresa;
            }
            if (rescisaoBiz != null)
            {
                rescisaoBiz.Empresa = e.Empresa;
            }
            if (calculoBiz != null)
            {
                calculoBiz.Empresa = e.Empresa;
            }
            if (funcionarioFolhaBiz != null)
            {
                funcionarioFolhaBiz.Empresa = e.Empresa;
            }
            if (estabilidadeBiz != null)
            {
                estabilidadeBiz.Empresa = e.Empresa;
            }
            if (feriadoBiz != null)
            {
                feriadoBiz.Empresa = e.Empresa;
            }
            if (sindicatoBiz != null)
            {
                sindicatoBiz.Empresa = e.Empresa;
            }
            if (filialFolhaBiz != null)
            {
                filialFolhaBiz.Empresa = e.Empresa;
            }
            // Rebuilds the Sindicato cache for the new company; GetSindicato reads
            // dictSindicatosId, which stays null until this has run once.
            CarregaDictionarySindicatos();
        }

        public string FormataInformacoesGerais(Funcionario funcionario)
        {
            // Null yields an empty string, which still differs from the text of a non-null
            // Funcionario in the before/after comparisons.
            if (funcionario == null) { return String.Empty; }

            // Complementary dates are joined with ", "; with none, the text ends right after
            // "Resc. Compl.: ".
            return string.Format("Rescisão - Demissão: {0}. Motivo Rescisão: {1}. Resc. Compl.: {2}", 
                StringHelper.FormatDateTimeToString(funcionario.DataDemissao),
                funcionario.DescricaoMotivoDemissao, 
                funcionario.DatasRescisaoComplementar.Length > 0 ? string.Join(", ", (from data in funcionario.DatasRescisaoComplementar select StringHelper.FormatDateTimeToString(data)).ToArray()) : string.Empty);
        }

        /// <summary>
        /// Runs before the records are written; it saves through RescisaoBiz and replaces
        /// e.Registros with the saved objects so the later RegistrosGravados event sees them.
        /// </summary>
        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection novosRegistros = new RegistroCollection();

            // Parallel arrays: index i of iniciais is paired with editados[i] when the saved
            // record is rebuilt.
            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            for (int i = 0; i < editados.Length; i++)
            {
                Rescisao rescisao = editados[i] as Rescisao;

                // Non-Rescisao entries are skipped and, since they never reach novosRegistros,
                // disappear from e.Registros.
                if (rescisao == null) { continue; }

                // One listener per record; when the tag carries a RemoteEventHandler, the events
                // that Grava raises through this listener reach it.
                RemoteEventListener eventListener = new RemoteEventListener();

                RescisaoRegistroEditorTag eTag = e.Tag as RescisaoRegistroEditorTag;
                if (eTag != null)
                {
                    eventListener.RemoteEvent += eTag.RemoteEventHandler;
                    // The tag's TipoRescisao overrides whatever the edited object held before
                    // saving.
                    rescisao.TipoRescisao = eTag.TipoRescisao;
                }

                //Carrega o funcionario
                Funcionario funcOriginal = FuncionarioBiz.Le(rescisao.IdFuncionario);
                // Throwing here aborts the loop: records saved in earlier iterations stay saved,
                // but e.Registros is not replaced.
                if (funcOriginal == null) { throw new WKConsistenciaException("Não foi possível ler os dados do " + Funcionario.DescricaoTela); }

                //Faz uma cópia do funcionario para passar para gravar. Isso evita que erros no calculo/gravar afetem o objeto em memória
                Funcionario funcionario = new Funcionario(funcOriginal);
         
                ResultadoCalculo resultado;
                // Both arguments are passed by ref, so funcionario and rescisao can come back as
                // the saved objects; the after text, the log and the Id check below use these.
                RescisaoBiz.Grava(ref funcionario, ref rescisao, out resultado, eventListener.GetLocalRemoteEventHandler(), eTag.ManterValores);

                // A null resultado is neither stored nor thrown, and the flow goes on to logging.
                if (resultado != null)
                {
                    // Success needs no error and at least one folha; the result is then handed
                    // back to the caller through the tag.
                    if (!resultado.OcorreuErro && resultado.FolhasFuncionario.Count > 0)
                    {
                        RescisaoRegistroEditorTag tag = e.Tag as RescisaoRegistroEditorTag;
                        if (tag != null)
                        {
                            tag.Resultado = resultado;
                        }
                        RadarInstance.GeAutoBaixar(1002);
                    }
                    else
                    {
                        // Calculation errors are rethrown as they are; otherwise only the first
                        // Ocorrencia becomes the exception, so a result with no error, no folhas
                        // and no ocorrencias passes on silently.
                        if (resultado.OcorreuErro)
                        {
                            throw resultado.CalculoException;
                        }
                        else if (resultado.Ocorrencias.Count > 0)
                        {
                            throw new WK.WKConsistenciaException(resultado.Ocorrencias[0].Message, resultado.Ocorrencias[0]);
                        }
                    }
                }

                //O Log de alteração deve ser feito antes da atribuição do novo rescisao ao registro, para que quando ele carregue novamente ele busque o primeiro Log de pesquisa com a chave do hash dele.
                LogInclusao(rescisao.GetHashCode(), TipoProcessoLog.Rescisao, string.Format("Rescisão {0} ({1}) do empregado de ID {2} em {3}", EnumHelper.GetDescricao(rescisao.TipoRescisao), rescisao.Id, rescisao.IdFuncionario, rescisao.DataDemissao.ToShortDateString()));

                // Simulated rescisões leave no Funcionario change log.
                if (rescisao.TipoRescisao != TipoRescisao.Simulada)
                {
                    string informacoesGeraisAntes = FormataInformacoesGerais(funcOriginal);
                    string informacoesGeraisDepois = FormataInformacoesGerais(funcionario);

                    // Logs a De/Para pair keyed by funcOriginal's hash only when the text differs,
                    // for example when the demissão date or motivo changed.
                    if (informacoesGeraisAntes != informacoesGeraisDepois)
                    {
                        string dadosDoEmpregado = string.Format("({0} - {1})", funcOriginal.Codigo, funcOriginal.Nome);
                        //Insere LOG de alteração no Funcionario
                        AlteracaoDe(funcOriginal.GetHashCode(), TipoProcessoLog.Funcionario, string.Format("{0} {1}", dadosDoEmpregado, informacoesGeraisAntes));
                        AlteracaoPara(funcOriginal.GetHashCode(), TipoProcessoLog.Funcionario, string.Format("{0} {1}", dadosDoEmpregado, informacoesGeraisDepois));
                    }
                }
              
                // A rescisão whose Id is still 0 after saving is left out, so OnRegistrosGravados
                // never adds it to the list.
                if (rescisao.Id != 0)
                {
                    novosRegistros.Add(new Registro(iniciais[i], rescisao));
                }
            }

            // Inicial stays the list's original instance, which lets OnRegistrosGravados locate
            // and replace it with IndexOf.
            e.Registros.Clear();
            e.Registros.AddRange(novosRegistros);
        }

        public override bool Exclui()
        {
            // Only the first selected record is checked, and its Editado is cast with as, so a
            // non-Rescisao gives null here.
            Rescisao selecionado = this.Selecionados[0].Editado as Rescisao;
            if (selecionado.TipoRescisao != TipoRescisao.Simulada)
            {
                PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = RescisaoBiz.LePeriodoMovimentacaoBloqueio();

                // DateTime.MinValue means the date is unset and skips the check; a demissão on or
                // before the last day of the blocked period refuses the deletion.
                if (selecionado.DataDemissao != DateTime.MinValue && selecionado.DataDemissao <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal)
                {
                    string message = string.Format("Não é permitido excluir rescisões com data de demissão menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString());
                    MessageBox.Show(message, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Same rule for the complement date, checked only after the demissão date passed.
                if (selecionado.DataComplemento != DateTime.MinValue && selecionado.DataComplemento <= periodoMovimentacaoBloqueio.BloquearAte.DataFinal)
                {
                    string message = string.Format("Não é permitido excluir rescisões com data de complemento menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString());
                    MessageBox.Show(message, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
               
                // When the current count is at or above the personalização limit, the message is
                // shown and no deletion happens; for example, a limit of 50 with 50 counted is
                // refused.
                uint qtdfuncionarios = (uint)FuncionarioBiz.VerificaQuantidadeFuncionarios(false);
                // This instance is immediately replaced by the out parameter below.
                RadarPersonalizacaoFolhaInfo personalizacao = new RadarPersonalizacaoFolhaInfo();
                RescisaoBiz.LeInformacoesPersonalizacao(out personalizacao);
                uint qtdMaxima = personalizacao.QuantidadeFuncionarios;
                if (qtdfuncionarios >= qtdMaxima)
                {
                    MessageBox.Show(String.Format("A quantidade de {0} cadastrados excede o limite permitido.{1}Entre em contato com o fornecedor do produto para extender a quantidade de {0} em sua base de dados", Funcionario.DescricaoTelaPlural, Environment.NewLine), "Rescisões", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The default button is Yes; the base deletion, which raises the delete
                    // events, runs only on Yes.
                    DialogResult ret = MessageBox.Show("Tem certeza que deseja excluir esta rescisão?", "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    if (ret == DialogResult.Yes)
                    {
                        return base.Exclui();
                    }
                }
            }
            else //Simulações
            {
                // Simulations skip the blocking, limit and confirmation checks.
                return base.Exclui();
            }
            return false;
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            object[] iniciais = e.Registros.GetIniciais();
            // The foreach casts each initial to Rescisao, so any other type throws
            // InvalidCastException.
            foreach (Rescisao rescisao in iniciais)
            {
                // Read before the delete so the before text reflects the state the deletion
                // changes.
                Funcionario funcanteriorexclusao = FuncionarioBiz.Le(rescisao.IdFuncionario);
                RescisaoBiz.Exclui(rescisao.Id);

                LogExclusao(rescisao.GetHashCode(), TipoProcessoLog.Rescisao, string.Format("Rescisão {0} ({1}) do empregado de ID {2} em {3}", EnumHelper.GetDescricao(rescisao.TipoRescisao), rescisao.Id, rescisao.IdFuncionario, rescisao.DataDemissao.ToShortDateString()));

                if (rescisao.TipoRescisao != TipoRescisao.Simulada)
                {
                    // Read again after the delete; the difference between the two readings decides
                    // whether a Funcionario change log is written.
                    Funcionario funcionario = FuncionarioBiz.Le(rescisao.IdFuncionario);
                    string informacoesGeraisAntes = FormataInformacoesGerais(funcanteriorexclusao);
                    string informacoesGeraisDepois = FormataInformacoesGerais(funcionario);

                    if (informacoesGeraisAntes != informacoesGeraisDepois)
                    {
                        string dadosDoEmpregado = string.Format("({0} - {1})", funcanteriorexclusao.Codigo, funcanteriorexclusao.Nome);
                        //Insere LOG de alteração no Funcionario
                        AlteracaoDe(funcanteriorexclusao.GetHashCode(), TipoProcessoLog.Funcionario, string.Format("{0} {1}", dadosDoEmpregado, informacoesGeraisAntes));
                        AlteracaoPara(funcanteriorexclusao.GetHashCode(), TipoProcessoLog.Funcionario, string.Format("{0} {1}", dadosDoEmpregado, informacoesGeraisDepois));
                    }
                }
            }
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            // Runs after the base deletion; the counters and process date are updated for every
            // record even when it is not found in the list.
            ArrayList ds = ArrayList.Synchronized(list);

            foreach (Registro registro in e.Registros)
            {
                Rescisao inicial = (Rescisao)registro.Inicial;

                int pos = ds.IndexOf(inicial);

                RadarDataFormRegistroEditor.IncrementaQtdExclusoes();
                RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(inicial.DataDemissao);
                if (pos != -1)
                {
                    ds.RemoveAt(pos);
                }
            }
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList ds = ArrayList.Synchronized(list);

            foreach (Registro registro in e.Registros)
            {
                Rescisao inicial = (Rescisao)registro.Inicial;
                Rescisao editado = (Rescisao)registro.Editado;

                // An Inicial with Id 0 means the record was new, so it is appended; otherwise the
                // old entry is replaced at its own position, keeping the list order.
                bool inserindo = inicial.Id == 0;

                RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(editado.DataDemissao);

                if (inserindo)
                {
                    RadarDataFormRegistroEditor.IncrementaQtdInclusoes();
                    ds.Add(registro.Editado);
                }
                else
                {
                    RadarDataFormRegistroEditor.IncrementaQtdAlteracoes();
                    int pos = ds.IndexOf(registro.Inicial);

                    // If the Inicial is not in the list, the update is counted but the list is
                    // left unchanged.
                    if (pos != -1)
                    {
                        ds[pos] = registro.Editado;
                    }
                }
            }
        }

        /// <summary>
        /// Saves outside the event pipeline: no OnGravaRegistros, logging or counters run, and
        /// editado may come back replaced by the saved object.
        /// </summary>
        public void GravaSimplificado(Rescisao inicial, ref Rescisao editado)
        {
            RescisaoBiz.GravaSimplificado(ref editado);

            ArrayList ds = ArrayList.Synchronized(list);
            // The list is updated only when inicial is found; otherwise the save still stands but
            // the list keeps the old entry.
            int pos = ds.IndexOf(inicial);

            if (pos != -1)
            {
                ds[pos] = editado;
            }
        }

        protected override void OnIniciouGravacao()
        {
            // Sets the status bar semaphore to yellow while saving runs, when a status bar exists.
            if (StatusBar != null)
            {
                StatusBar.CorSemaforo = CorSemaforo.Amarelo;
            }
        }

        /// <summary>
        /// Clears the list first, so if Busca throws, the list stays empty. A null or empty
        /// idsEmpregados leaves the Funcionario filter off; simulations are included and inactive
        /// filiais are not.
        /// </summary>
        public void MostraRescisoesData(uint[] idsEmpregados, DateTime dataInicial, DateTime dataFinal, bool ordenarPelaDemissao)
        {
            ArrayList ds = ArrayList.Synchronized(list);
            ds.Clear();

            RescisaoFiltro filtro = new RescisaoFiltro();
            filtro.IncluirFiliaisInativas = false;
            if (idsEmpregados != null && idsEmpregados.Length > 0)
            {
                filtro.AdicionaFuncionario(idsEmpregados);
            }
           
            filtro.DataInicial = dataInicial;
            filtro.DataFinal = dataFinal;
            filtro.IncluirRescisaoSimulada = true;

            Rescisao[] array = RescisaoBiz.Busca(filtro);
                
            // Both orderings are descending, by demissão date or by Funcionario name.
            if (ordenarPelaDemissao)
            {
                Array.Sort(array, new RescisaoComparer(RadarInstance.EmpresaAtual, TipoOrdenacaoRescisao.DataDemissao, TipoOrdenacao.Descrescente));
            }
            else
            {
                Array.Sort(array, new RescisaoComparer(RadarInstance.EmpresaAtual, TipoOrdenacaoRescisao.NomeEmpregado, TipoOrdenacao.Descrescente));
            }
            ds.AddRange(array);
        }

        /// <summary>
        /// E-Social
        /// Tabela S-1060
        /// Campo 84
        /// </summary>
        public ushort GetQuantidadeMesesBancoHoras(Funcionario funcionario, DateTime dataDemissao)
        {
            // Returns 0 when funcionario, its Sindicato, the convenção in force on dataDemissao or
            // any ClausulaBancoDeHoras is missing; otherwise only the first clause is used.
            if (funcionario != null)
            {
                SindicatoEmpregados sindicato = this.GetSindicato(funcionario.IdSindicato);

                if (sindicato != null)
                {
                    ConvencaoColetiva convencao = sindicato.GetConvencaoColetiva(dataDemissao);
                    if (convencao != null)
                    {
                        ClausulaBancoDeHoras[] clausulas = convencao.GetClausulas<ClausulaBancoDeHoras>();
                        if (clausulas.Length > 0)
                        {
                            //Determina a quantidade de meses de diferença entre a demissão do funcionario e o inicio da vigência da cláusula
                            //de banco de horas de sua Convenção Vigente na data da demissão do mesmo.                                            
                            ClausulaBancoDeHoras clausulaBancoHoras = clausulas.First();
                            // The later of the two dates wins: an admission after the clause start
                            // means months are counted from the admission.
                            DateTime dataComparada = DateTimeHelper.MaiorData(clausulaBancoHoras.InicioVigencia, funcionario.DataAdmissao); //O que vale menos para o cálculo da quantidade de meses: Início da vigência da cláusula ou Data de Admissão do funcionario
                            return (ushort)DateTimeHelper.GetMesesDiferenca(dataDemissao, dataComparada, 30 /*Considerar que o mês tem 30 dias*/);
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// E-Social
        /// Tabela S-2299
        /// Campo 42
        /// Campo dqtddiasavp
        /// </summary>
        public ushort GetQuantidadeDiasAvisoPrevioClausulaSindical(Funcionario funcionario, TipoAvisoPrevioClausula tipoAvisoPrevioClausula, DateTime dataDemissao)
        {
            // funcionario must not be null here, since IdSindicato is read without a check.
            ushort valor = 30; //Default caso não encontre a cláusula sindical configurada, retorna 30 dias.

            SindicatoEmpregados sindicato = this.GetSindicato(funcionario.IdSindicato);

            if (sindicato != null)
            {
                //Caso null buscar convenção vigente no final do mês
                ConvencaoColetiva convencao = sindicato.GetConvencaoColetiva(new DateTime(dataDemissao.Year, dataDemissao.Month, DateTime.DaysInMonth(dataDemissao.Year, dataDemissao.Month)));

                if (convencao != null)
                {
                    // Clauses are filtered over the whole demissão month, from day 1 to that same
                    // last day.
                    ClausulaAvisoPrevio[] clausulas = convencao.GetClausulasAvisoPrevio(
                                                                                        RadarInstance.EmpresaAtual
                                                                                        , funcionario
                                                                                        , tipoAvisoPrevioClausula
                                                                                        , new DateTime(dataDemissao.Year, dataDemissao.Month, 1)
                                                                                        , new DateTime(dataDemissao.Year, dataDemissao.Month, DateTime.DaysInMonth(dataDemissao.Year, dataDemissao.Month))
                                                                                        );

                    if (clausulas != null && clausulas.Length > 0)
                    {
                        // Only the first clause returned is used; with none, the 30-day default
                        // stands.
                        valor = clausulas[0].QuantidadeDiasAvisoPrevio; //Deve retornar apenas uma clausula
                    }
                }

            }

            return valor;
        }

        /// <summary>
        /// Dicionário para evitar "Maximum request length exceeded" quando a quantidade de Sindicatos no banco for grande.
        /// </summary>
        private Dictionary<ushort, SindicatoEmpregados> dictSindicatosId;

        /// <summary>
        /// Reused and cleared when it already exists; it is filled with every Empregado-type
        /// Sindicato, cast to SindicatoEmpregados, and two with the same Id would make Add throw
        /// ArgumentException.
        /// </summary>
        private void CarregaDictionarySindicatos()
        {
            if (dictSindicatosId == null)
            {
                dictSindicatosId = new Dictionary<ushort, SindicatoEmpregados>();
            }
            else
            {
                dictSindicatosId.Clear();
            }

            List<SindicatoBase> sindicatos = SindicatoBiz.Busca(TipoSindicato.Empregado);

            foreach (SindicatoBase sindicato in sindicatos)
            {
                dictSindicatosId.Add(sindicato.Id, (SindicatoEmpregados)sindicato);
            }
        }
        /// <summary>
        /// A cache hit returns at once; otherwise the Sindicato is read singly and added, keyed by
        /// the Id of the object read. A null result is not cached, so later misses for that id
        /// query again.
        /// </summary>
        private SindicatoEmpregados GetSindicato(ushort id)
        {
            if (dictSindicatosId.ContainsKey(id))
            {
                return dictSindicatosId[id];
            }

            SindicatoEmpregados sindicato = (SindicatoEmpregados)SindicatoBiz.Le(id);
            if (sindicato != null)
            {
                dictSindicatosId.Add(sindicato.Id, sindicato);
                return sindicato;
            }
            return null;
        }
    }
}
