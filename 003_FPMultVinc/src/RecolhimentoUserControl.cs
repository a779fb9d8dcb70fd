/*
 * Edits the list of contribution entries (Recolhimento) that belong to one MultiplosVinculos
 * record: a grid shows the list and an ItensEditor connects the add, change and remove buttons to
 * that grid, raising Acao events that OnAcao handles. For each action, OnAcao checks the entry
 * against the movement and lock period read through TerceiroBiz and against concluded calculations
 * found through CalculoBiz, and only then changes the Recolhimentos list and rebinds the grid to a
 * fresh array copy. Callers should call SetTipoRecolhimento before CarregaValores, because the
 * loaded entries are filtered by that type. CarregaValores is the only place that sets
 * MultiplosVinculos, which the add, change and remove paths and remuneracaoTextBox_Leave all read.
 * recolhimentoInicial is a snapshot taken when an entry is loaded into the form and compared when
 * that entry is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using Recolhimento = WK.Radar.Folha.Objetos.MultiplosVinculos.Recolhimento;

namespace FPMultVinc
{
    public partial class RecolhimentoUserControl : UserControl
    {
        /// <summary>
        /// Backing field for the TerceiroBiz property. It is created once and then reused both for
        /// lock-period reads and for the company-name lookups made while the grid draws its cells.
        /// </summary>
        private TerceiroBiz terceiroBiz;

        /// <summary>
        /// Copy of the entry made when the entry was loaded into the form (e_inclusao).
        /// e_itemAlterado compares the edited entry against it to find out which fields the user
        /// changed inside a locked period.
        /// </summary>
        private Recolhimento recolhimentoInicial;

        /// <summary>
        /// Assigned only by CarregaValores. OnAcao and remuneracaoTextBox_Leave read TipoVinculo
        /// and IdVinculo from it without a null check, so CarregaValores must run before entries
        /// are edited.
        /// </summary>
        private MultiplosVinculos multiplosVinculos;
        /// <summary>
        /// Set through SetTipoRecolhimento. It selects which entries CarregaValores loads, is
        /// stamped onto every edited entry, and decides whether the autonomo-only fields are
        /// enabled.
        /// </summary>
        private TipoRecolhimento tipoRecolhimento;
        /// <summary>
        /// Created in the constructor and tied to the buttons and the grid. Its Acao event drives
        /// every branch of OnAcao, and OnInclusao returns it to new-entry mode after each change.
        /// </summary>
        private readonly ItensEditor edicaoRecolhimento;
        /// <summary>
        /// The grid is never bound to this list directly, only to ToArray copies of it. After every
        /// change to the list, DataSource must be reassigned and Reload called, or the grid keeps
        /// showing the old rows.
        /// </summary>
        private List<Recolhimento> recolhimentos;

        internal TerceiroBiz TerceiroBiz
        {
            // Created on first access with the company that is open at that moment. Later calls
            // reuse the same instance and do not look at EmpresaAtual again.
            get { return terceiroBiz ?? (terceiroBiz = new TerceiroBiz(WK.Radar.RadarInstance.EmpresaAtual)); }
        }

        MultiplosVinculos MultiplosVinculos
        {
            get { return multiplosVinculos; }
            set { multiplosVinculos = value; }
        }

        public List<Recolhimento> Recolhimentos
        {
            // Never returns null, because an empty list is created on demand. Assigning null
            // through the setter therefore yields a new empty list on the next read.
            get { return recolhimentos ?? (recolhimentos = new List<Recolhimento>()); }
            set { recolhimentos = value; }
        }

        TipoRecolhimento TipoRecolhimento
        {
            get { return tipoRecolhimento; }
            set { tipoRecolhimento = value; }
        }

        /// <summary>
        /// InitializeComponent has to run before the editor is wired, because the buttons and the
        /// grid it receives are created there. The third-party lookup filter limits the
        /// other-company field to e_terceiro records.
        /// </summary>
        public RecolhimentoUserControl()
        {
            InitializeComponent();
            edicaoRecolhimento = new ItensEditor(typeof(Recolhimento));

            edicaoRecolhimento.AdicionarButton = adicionarButton;
            edicaoRecolhimento.RemoverButton = removerButton;
            edicaoRecolhimento.AlterarButton = alterarButton;
            edicaoRecolhimento.Grid = wkGridCompensacao;
            edicaoRecolhimento.Acao += new ItensEditorEventHandler(OnAcao);

            outraEmpresaTextBox.Filtro.TipoTerceiro = TipoTerceiro.e_terceiro;
        }

        /// <summary>
        /// Sets up the form for a kind of link. For e_autonomo the receipt number field and its
        /// numeric validator are enabled and the rate defaults to 11. For any other kind both are
        /// disabled, so the form validator no longer requires a number, and the rate is set to 0.
        /// </summary>
        public void SetPropriedadesControl(TipoVinculo tipoVinculo)
        {
            numeroReciboTextBox.Enabled = (tipoVinculo == TipoVinculo.e_autonomo);
            numeroRPAValidator.Enabled = (tipoVinculo == TipoVinculo.e_autonomo);
            // seta o valor da aliquota padrão para autônomo.
            aliquotaTextbox.Valor = tipoVinculo == TipoVinculo.e_autonomo ? 11 : 0;
        }

        /// <summary>
        /// Does nothing when no company is open. BeginUpdate and EndUpdate surround the clearing so
        /// that the grid repaints once. Setting DataSource to null and then calling Reload empties
        /// the visible rows, and OnInclusao resets the editor. MultiplosVinculos is left as it was.
        /// </summary>
        public void LimpaValores()
        {
            if (WK.Radar.RadarInstance.TemEmpresaAberta)
            {
                wkGridCompensacao.GridControl.BeginUpdate();
                Recolhimentos.Clear();

                wkGridCompensacao.DataSource = null;
                wkGridCompensacao.Reload();
                wkGridCompensacao.GridControl.EndUpdate();

                edicaoRecolhimento.OnInclusao();
            }
        }

        /// <summary>
        /// Keeps the existing list object and refills it with Clear and AddRange. A list the caller
        /// handed in through the Recolhimentos setter is therefore emptied and refilled, not
        /// replaced. Only entries of the current TipoRecolhimento are loaded.
        /// </summary>
        public void CarregaValores(MultiplosVinculos multiplosVinculos)
        {
            this.multiplosVinculos = multiplosVinculos;
            Recolhimentos.Clear();
            Recolhimentos.AddRange(multiplosVinculos.GetRecolhimentos(TipoRecolhimento));
            wkGridCompensacao.DataSource = Recolhimentos.ToArray();
            wkGridCompensacao.Reload();
            edicaoRecolhimento.OnInclusao();
        }

        /// <summary>
        /// Handles one editor action per call, switching on e.Acao. When a period rule fails, a
        /// message is shown, the offending field gets focus, and break leaves the switch with the
        /// list unchanged. When a consistency rule fails, a WKConsistenciaException is thrown and
        /// that case's catch block shows it through the form's message box. Either way the cursor
        /// is reset after the switch.
        /// </summary>
        private void OnAcao(object sender, ItensEditorEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Recolhimento recolhimento = e.ObjetoEmEdicao as Recolhimento;
            switch (e.Acao)
            {
                // Runs when the editor loads an entry into the form, either a blank new entry or a
                // row the user selected.
                case TipoAcaoItensEditor.e_inclusao:
                    if (recolhimento != null)
                    {
                        // Fills the bound controls from the entry. This must come before
                        // SetaCamposRecolhimento so that the enable state applies to the values
                        // just shown.
                        formDataBinderRecolhimento.Mostra(recolhimento);

                        // A new blank entry has no initial competence and gets its fields
                        // enabled. An existing entry whose period already has a concluded
                        // calculation opens with its fields disabled.
                        if (!recolhimento.CompetenciaInicial.DataInicial.Equals(DateTime.MinValue))
                        {
                            // For a CLT link the calculation search is filtered by IdVinculo. For
                            // any other link 0 is passed, which adds no employee filter, so any
                            // concluded calculation in the period locks the fields.
                            if (MultiplosVinculos.TipoVinculo == TipoVinculo.e_clt)
                            {
                                SetaCamposRecolhimento(!ExisteCalculoConcluidoNoPeriodo(recolhimento, MultiplosVinculos.IdVinculo));
                            }
                            else
                            {
                                SetaCamposRecolhimento(!ExisteCalculoConcluidoNoPeriodo(recolhimento, 0));
                            }
                        }
                        else
                        {
                            SetaCamposRecolhimento(true);
                        }
                    }

                    // Taken through the copy constructor, so that later edits to the entry do not
                    // change the snapshot that e_itemAlterado compares against.
                    recolhimentoInicial = new Recolhimento(recolhimento);

                    // Focus moves to the start competence only when a button started the action,
                    // not when the user selected a grid row.
                    if (e.ControleOrigem is Button)
                    {
                        ((DataForm)FindForm()).SetFocusIn(compInicialTextBox);
                    }
                    break;

                // Copies the form values back into the entry and stamps it with the current
                // TipoRecolhimento, so that the stored entry carries the type it was edited under.
                case TipoAcaoItensEditor.e_alteracao:
                    if (recolhimento != null)
                    {
                        recolhimento.TipoRecolhimento = TipoRecolhimento;
                        formDataBinderRecolhimento.Recupera(recolhimento);
                    }
                    break;

                // A new entry is appended only after every check passes, in this order: form
                // validators, concluded-calculation check for CLT links, the single-principal
                // rule, and the movement and lock period bounds.
                case TipoAcaoItensEditor.e_itemIncluido:
                    try
                    {
                        if (formValidatorRecolhimento.IsValid)
                        {
                            // Only CLT links are checked here. For other link kinds an entry can
                            // be added even when a concluded calculation exists in its period.
                            if (MultiplosVinculos.TipoVinculo == TipoVinculo.e_clt && ExisteCalculoConcluidoNoPeriodo(recolhimento, MultiplosVinculos.IdVinculo))
                            {
                                throw new WKConsistenciaException("Já existe um cálculo concluido no período do recolhimento a ser adicionado.");
                            }

                            // At most one entry in the list may be marked as the principal paying
                            // source. A second entry marked principal is rejected as soon as any
                            // existing entry is found marked.
                            if (recolhimento.EhFontePagadoraPrincipal)
                            {
                                foreach (Recolhimento recolhimentoExistente in Recolhimentos)
                                {
                                    if (recolhimentoExistente.EhFontePagadoraPrincipal)
                                    {
                                        throw new WKConsistenciaException("Este Vinculo já possui uma fonte pagadora principal");
                                    }
                                }
                            }


                            // informações sobre período de bloqueio
                            PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = TerceiroBiz.LePeriodoMovimentacaoBloqueio();
                            string msg;

                            // The start month must fall between the movement start and the
                            // movement end, and must come after the lock month. For example, with
                            // lock month M, a start in month M is rejected by the <= test while a
                            // start in month M+1 passes.
                            if (recolhimento.CompetenciaInicial < new Competencia(periodoMovimentacaoBloqueio.InicioMovimentacao))
                            {
                                msg = string.Format("Competência inicial deve ser maior ou igual ao campo " +
                                    "'Mês Inicial' do período de movimentação do Radar Empresarial ({0}).",
                                    periodoMovimentacaoBloqueio.InicioMovimentacao.ToString());

                                MessageBox.Show(msg, "Radar Folha",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                compInicialTextBox.Focus();
                                break;
                            }

                            if (recolhimento.CompetenciaInicial <= new Competencia(periodoMovimentacaoBloqueio.BloquearAte))
                            {
                                msg = string.Format("Competência inicial deve ser maior que o " +
                                    "mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte);

                                MessageBox.Show(msg, "Radar Folha",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                compInicialTextBox.Focus();
                                break;
                            }

                            if (recolhimento.CompetenciaInicial > new Competencia(periodoMovimentacaoBloqueio.TerminoMovimentacao.DataFinal))
                            {
                                msg = string.Format("Competência inicial ou final deve ser menor ou igual ao campo " +
                                    "'Mês Final' do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacaoBloqueio.TerminoMovimentacao.ToString());

                                MessageBox.Show(msg, "Radar Folha",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                compInicialTextBox.Focus();
                                break;
                            }

                            // Compares only the end competence against the end of the movement
                            // period. The same message is shown as for the start check, but focus
                            // goes to the final field.
                            if (recolhimento.CompetenciaFinal > new Competencia(periodoMovimentacaoBloqueio.TerminoMovimentacao.DataFinal))
                            {
                                msg = string.Format("Competência inicial ou final deve ser menor ou igual ao campo " +
                                    "'Mês Final' do período de movimentação do Radar Empresarial ({0}).", periodoMovimentacaoBloqueio.TerminoMovimentacao.ToString());

                                MessageBox.Show(msg, "Radar Folha",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                compFinalTextBox.Focus();
                                break;
                            }

                            // informando competência inicial maior que competência final
                            if (recolhimento.CompetenciaFinal != Competencia.MinValue && recolhimento.CompetenciaFinal < recolhimento.CompetenciaInicial)
                            {
                                MessageBox.Show("Competência inicial deve ser menor ou igual a competência final",
                                                "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                compInicialTextBox.Focus();
                                break;
                            }

                            
                            // Appends the entry, rebinds the grid to a new array, scrolls to the
                            // last row so the new entry is visible, and resets the editor for the
                            // next entry.
                            Recolhimentos.Add(recolhimento);
                            wkGridCompensacao.DataSource = Recolhimentos.ToArray();
                            wkGridCompensacao.Reload();
                            wkGridCompensacao.GridControl.ScrollCellInView(wkGridCompensacao.RowCount, 1);
                            edicaoRecolhimento.OnInclusao();
                        }
                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm)FindForm()).MessageBox(ex.Message, "Não foi possível adicionar o recolhimento ",
                                              MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    }

                    break;

                // Saves changes to the selected entry. Form validation runs first, then the lock
                // rules that compare against the recolhimentoInicial snapshot, then the
                // single-principal rule, and finally the list slot is replaced.
                case TipoAcaoItensEditor.e_itemAlterado:
                    try
                    {
                        if (formValidatorRecolhimento.IsValid)
                        {
                            // The CLT calculation check runs only when the end competence equals
                            // the snapshot's end competence. If the edit changes the end date,
                            // this check is skipped.
                            if (MultiplosVinculos.TipoVinculo == TipoVinculo.e_clt && recolhimentoInicial.CompetenciaFinal.Equals(recolhimento.CompetenciaFinal) && ExisteCalculoConcluidoNoPeriodo(recolhimento, MultiplosVinculos.IdVinculo))
                            {
                                throw new WKConsistenciaException("Já existe um cálculo concluido no período do recolhimento a ser Alterado.");
                            }

                            // informações sobre período de bloqueio
                            PeriodoMovimentacaoBloqueio PeriodoMovimentacaoBloqueio = TerceiroBiz.LePeriodoMovimentacaoBloqueio();
                            string msgBox;

                            // If the entry as first loaded started inside the locked range, its
                            // start competence cannot be moved.
                            if (recolhimentoInicial.CompetenciaInicial <= new Competencia(PeriodoMovimentacaoBloqueio.BloquearAte) && recolhimentoInicial.CompetenciaInicial != recolhimento.CompetenciaInicial)
                            {
                                msgBox = string.Format("Não é permitido alterar o campo " +
                                    "'Competência inicial'. A competência inicial é menor ou igual ao mês/ano " +
                                    "de bloqueio de lançamentos definido nas propriedades gerais ({0}).", PeriodoMovimentacaoBloqueio.BloquearAte);

                                MessageBox.Show(msgBox, "Radar Folha",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                compInicialTextBox.Focus();
                                break;
                            }

                            if (recolhimento.CompetenciaInicial < new Competencia(PeriodoMovimentacaoBloqueio.InicioMovimentacao))
                            {
                                msgBox = string.Format("Competência inicial deve ser maior ou igual ao campo " +
                                    "'Mês Inicial' do período de movimentação do Radar Empresarial ({0}).", PeriodoMovimentacaoBloqueio.InicioMovimentacao);

                                MessageBox.Show(msgBox, "Radar Folha",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                compInicialTextBox.Focus();
                                break;
                            }

                            if (recolhimento.CompetenciaInicial > new Competencia(PeriodoMovimentacaoBloqueio.TerminoMovimentacao.DataFinal))
                            {
                                msgBox = string.Format("Competência inicial ou final deve ser menor ou igual ao campo " +
                                    "'Mês Final' do período de movimentação do Radar Empresarial ({0}).", PeriodoMovimentacaoBloqueio.TerminoMovimentacao);

                                MessageBox.Show(msgBox, "Radar Folha",
                                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                compInicialTextBox.Focus();
                                break;
                            }


                            // valida a alteração de competencia
                            if (recolhimento.CompetenciaFinal != Competencia.MinValue)
                            {
                                if (recolhimento.CompetenciaFinal > new Competencia(PeriodoMovimentacaoBloqueio.TerminoMovimentacao.DataFinal))
                                {
                                    msgBox = string.Format("Competência inicial ou final deve ser menor ou igual ao campo " +
                                        "'Mês Final' do período de movimentação do Radar Empresarial ({0}).", PeriodoMovimentacaoBloqueio.TerminoMovimentacao);

                                    MessageBox.Show(msgBox, "Radar Folha",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    compFinalTextBox.Focus();
                                    break;
                                }

                                if (recolhimento.CompetenciaFinal <= new Competencia(PeriodoMovimentacaoBloqueio.BloquearAte.DataFinal))
                                {
                                    msgBox = string.Format("Não é permitido alterar lançamentos com " +
                                        "competência final menor ou igual ao mês/ano de bloqueio de lançamentos " +
                                        "definido nas propriedades gerais ({0}).", PeriodoMovimentacaoBloqueio.BloquearAte);

                                    MessageBox.Show(msgBox, "Radar Folha",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    compFinalTextBox.Focus();
                                    break;
                                }
                            }

                            // valida os outros campos senão ate o bloqueio tem que ser iguais
                            if (recolhimento.CompetenciaInicial <= new Competencia(PeriodoMovimentacaoBloqueio.BloquearAte.DataFinal))
                            {
                                if (recolhimentoInicial != null)
                                {
                                    if (recolhimentoInicial.CompetenciaInicial != recolhimento.CompetenciaInicial)
                                    {
                                        msgBox = string.Format("Não é permitido alterar o campo " +
                                            "'Competência inicial'. A competência inicial é menor ou igual ao mês/ano " +
                                            "de bloqueio de lançamentos definido nas propriedades gerais ({0}).", PeriodoMovimentacaoBloqueio.BloquearAte);

                                        MessageBox.Show(msgBox, "Radar Folha",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        compInicialTextBox.Focus();
                                        break;
                                    }

                                    if (recolhimentoInicial.NumeroRPA != recolhimento.NumeroRPA)
                                    {
                                        msgBox = string.Format("Não é permitido alterar o campo " +
                                            "'Número'. A competência inicial é menor ou igual ao mês/ano " +
                                            "de bloqueio de lançamentos definido nas propriedades gerais ({0}).", PeriodoMovimentacaoBloqueio.BloquearAte);
                                        MessageBox.Show(msgBox, "Radar Folha",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        numeroReciboTextBox.Focus();
                                        break;
                                    }

                                    if (recolhimentoInicial.IdOutraEmpresa != recolhimento.IdOutraEmpresa)
                                    {
                                        msgBox = string.Format("Não é permitido alterar o campo " +
                                            "'Outra Empresa'. A competência inicial é menor ou igual ao mês/ano " +
                                            "de bloqueio de lançamentos definido nas propriedades gerais ({0}).", PeriodoMovimentacaoBloqueio.BloquearAte);
                                        MessageBox.Show(msgBox, "Radar Folha",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        outraEmpresaTextBox.Focus();
                                        break;
                                    }

                                    if (recolhimentoInicial.ValorRemuneracao != recolhimento.ValorRemuneracao)
                                    {
                                        msgBox = string.Format("Não é permitido alterar o campo " +
                                            "'Valor Remuneração'. A competência inicial é menor ou igual ao mês/ano " +
                                            "de bloqueio de lançamentos definido nas propriedades gerais ({0}).", PeriodoMovimentacaoBloqueio.BloquearAte);
                                        MessageBox.Show(msgBox, "Radar Folha",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        remuneracaoTextBox.Focus();
                                        break;
                                    }

                                    if (recolhimentoInicial.ValorAliquota != recolhimento.ValorAliquota)
                                    {
                                        msgBox = string.Format("Não é permitido alterar o campo " +
                                            "'Alíquota'. A competência inicial é menor ou igual ao mês/ano " +
                                            "de bloqueio de lançamentos definido nas propriedades gerais ({0}).", PeriodoMovimentacaoBloqueio.BloquearAte);
                                        MessageBox.Show(msgBox, "Radar Folha",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        aliquotaTextbox.Focus();
                                        break;
                                    }

                                    if (recolhimentoInicial.Valor != recolhimento.Valor)
                                    {
                                        msgBox = string.Format("Não é permitido alterar o campo " +
                                            "'Valor '. A competência inicial é menor ou igual ao mês/ano " +
                                            "de bloqueio de lançamentos definido nas propriedades gerais ({0}).", PeriodoMovimentacaoBloqueio.BloquearAte);
                                        MessageBox.Show(msgBox, "Radar Folha",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        valorTextBox.Focus();
                                        break;
                                    }
                                }
                            }

                            // Converts the selected grid row into a list index by subtracting one.
                            // That index is used only in the principal check below.
                            int rowIndex = wkGridCompensacao.GetSelectedRows()[0] - 1;
                            // Throws when some other row is marked principal, the entry now stored
                            // at the selected row is not, and the edited entry is. An edit that
                            // leaves the principal flag set on an entry that already had it
                            // passes.
                            for (int i = 0; i < Recolhimentos.Count; i++)
                            {
                                Recolhimento recolhimentoExistente = Recolhimentos[i];
                                if (i != rowIndex
                                    && recolhimentoExistente.EhFontePagadoraPrincipal && !Recolhimentos[rowIndex].EhFontePagadoraPrincipal
                                    && recolhimento.EhFontePagadoraPrincipal)
                                {
                                    throw new WKConsistenciaException("Este Vinculo já possui uma fonte pagadora principal");
                                }
                            }

                            // Writes into the slot given by the editor's ItemIndex, not the
                            // computed rowIndex, and then rebinds the grid and resets the editor.
                            Recolhimentos[e.ItemIndex] = recolhimento;
                            wkGridCompensacao.DataSource = Recolhimentos.ToArray();
                            wkGridCompensacao.Reload();
                            edicaoRecolhimento.OnInclusao();;
                        }

                    }
                    catch (WKConsistenciaException ex)
                    {
                        ((BaseForm)FindForm()).MessageBox(ex.Message, "Não foi possível alterar o recolhimento ",
                                              MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    }
                    break;

                // Removes the selected entry after these checks: it is not the only entry, its
                // period lies within the movement bounds and after the lock month, and no
                // concluded calculation covers it. The period checks compare month and year values
                // produced by ParaMesAno.
                case TipoAcaoItensEditor.e_itemRemovido:

                    try
                    {
                        // A link must keep at least one entry, so removing the last one is
                        // refused.
                        if (Recolhimentos.Count == 1)
                        {
                            throw new WKConsistenciaException("Não foi possível excluir este lançamento. Ele é o único para este vínculo.");
                        }
                            
                        PeriodoMovimentacaoBloqueio periododeMovBloqueio = TerceiroBiz.LePeriodoMovimentacaoBloqueio();
                        if (recolhimento.CompetenciaInicial.ParaMesAno() < periododeMovBloqueio.InicioMovimentacao)
                        {
                            MessageBox.Show(string.Format("Não é permitido excluir lançamentos com " +
                                    "competência inicial menor ao 'Mês Inicial' do período de movimentação " +
                                    "do Radar Empresarial ({0}).", periododeMovBloqueio.InicioMovimentacao), "Radar Folha",
                                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            compInicialTextBox.Focus();
                            // These break exits leave the switch before the OnInclusao call that
                            // follows the try block, so the editor stays on the entry that was
                            // refused.
                            break;
                        }

                        if (recolhimento.CompetenciaFinal != Competencia.MinValue && recolhimento.CompetenciaFinal.ParaMesAno() > periododeMovBloqueio.TerminoMovimentacao)
                        {
                            MessageBox.Show(string.Format("Não é permitido excluir lançamentos com " +
                                    "competência final maior ao 'Mês Final' do período de movimentação " +
                                    "do Radar Empresarial ({0}).", periododeMovBloqueio.TerminoMovimentacao), "Radar Folha",
                                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            compFinalTextBox.Focus();
                            break;
                        }

                        if (recolhimento.CompetenciaInicial.ParaMesAno() <= periododeMovBloqueio.BloquearAte)
                        {
                            MessageBox.Show(string.Format("Não é permitido excluir lançamentos com " +
                                    "competência inicial menor ou igual ao mês/ano de bloqueio de " +
                                    "lançamentos definido nas propriedades gerais ({0}).", periododeMovBloqueio.BloquearAte), "Radar Folha",
                                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            compInicialTextBox.Focus();
                            break;
                        }

                        if (recolhimento.CompetenciaFinal != Competencia.MinValue && recolhimento.CompetenciaFinal.ParaMesAno() <= periododeMovBloqueio.BloquearAte)
                        {
                            MessageBox.Show(string.Format("Não é permitido excluir lançamentos com " +
                                    "competência final menor ou igual ao mês/ano de bloqueio de " +
                                    "lançamentos definido nas propriedades gerais ({0}).", periododeMovBloqueio.BloquearAte), "Radar Folha",
                                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            compFinalTextBox.Focus();
                            break;
                        }


                        // CLT links filter the calculation search by IdVinculo. Other link kinds
                        // pass 0 and match any concluded calculation in the period.
                        if (MultiplosVinculos.TipoVinculo == TipoVinculo.e_clt && ExisteCalculoConcluidoNoPeriodo(recolhimento, MultiplosVinculos.IdVinculo))
                        {
                            throw new WKConsistenciaException("Já existe um cálculo concluido no período do recolhimento a ser removido.");
                        }

                        if (MultiplosVinculos.TipoVinculo != TipoVinculo.e_clt && ExisteCalculoConcluidoNoPeriodo(recolhimento, 0))
                        {
                            throw new WKConsistenciaException("Já existe um cálculo concluido no período do recolhimento a ser removido.");
                        }

                        // List.Remove deletes the first element that Equals the entry being
                        // edited.
                        Recolhimentos.Remove(recolhimento);
                        wkGridCompensacao.DataSource = Recolhimentos.ToArray();
                        wkGridCompensacao.Reload();
                    }
                    catch (WKConsistenciaException ex)
                    {
                        // Rebinding from the unchanged list makes the grid show the full list
                        // again after a refused removal.
                        wkGridCompensacao.DataSource = Recolhimentos.ToArray();
                        wkGridCompensacao.Reload();
                        ((BaseForm)FindForm()).MessageBox(ex.Message, "Não foi possível remover o recolhimento ",
                                              MessageBoxIcon.Exclamation, MessageBoxButtons.OK);
                    }

                    // Returns the editor to new-entry mode after a removal or a consistency
                    // failure.
                    edicaoRecolhimento.OnInclusao();
                    break;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The competence and company columns have no mapped property, so their text is filled
        /// here. The competence cell shows the start and end joined by " a ". The company cell
        /// looks up the third party by IdOutraEmpresa each time the cell is styled, and keeps its
        /// default text when the lookup returns null.
        /// </summary>
        private void wkGridCompensacao_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
        {
            Recolhimento recolhimento = e.DataSource as Recolhimento;

            if (recolhimento != null)
            {
                if (e.Column == competenciaColumn)
                {
                    e.Style.Text = (string.Concat(recolhimento.CompetenciaInicial.ToString(), " a ", recolhimento.CompetenciaFinal));
                }
                else if (e.Column == empresaColumn)
                {
                    TerceiroBase terceiro = TerceiroBiz.Le(recolhimento.IdOutraEmpresa);
                    if (terceiro != null)
                    {
                        e.Style.Text = terceiro.Nome;
                    }
                }
            }
        }

        /// <summary>
        /// Only toggles the editor's ReadOnly flag. The individual input fields are not disabled
        /// here.
        /// </summary>
        public void SomenteLeitura(bool somenteLeitura)
        {
            edicaoRecolhimento.ReadOnly = somenteLeitura;
        }

        /// <summary>
        /// Switches the form between an autonomo entry and any other kind. For e_autonomo the label
        /// reads "Competência:", and the rate field, the principal checkbox, the rate and value
        /// validators and the rate column are all enabled. For other kinds the label reads "Período
        /// de apuração:" and all of these are disabled or hidden.
        /// </summary>
        public void SetTipoRecolhimento(TipoRecolhimento tipoRecolhimento)
        {
            this.tipoRecolhimento = tipoRecolhimento;
            labelCompetencia.Text = tipoRecolhimento == TipoRecolhimento.e_autonomo ? "Competência:" : "Período de apuração:";
            aliquotaTextbox.Enabled = tipoRecolhimento == TipoRecolhimento.e_autonomo;
            aliquotaRequiredValidator.Enabled = tipoRecolhimento == TipoRecolhimento.e_autonomo;
            pagamentoCheckBox.Enabled = tipoRecolhimento == TipoRecolhimento.e_autonomo;
            valorRequiredValidator.Enabled = tipoRecolhimento == TipoRecolhimento.e_autonomo;
            wkGridCompensacao.GridControl.MostraColuna(aliquotaColumn, tipoRecolhimento == TipoRecolhimento.e_autonomo);
        }

        /// <summary>
        /// Turns the editable fields on or off together. The rate field and the principal checkbox
        /// are enabled only when the recolhimento type is also e_autonomo. The receipt number field
        /// is not touched here.
        /// </summary>
        private void SetaCamposRecolhimento(bool habilitaCampos)
        {
            compInicialTextBox.Enabled = habilitaCampos;
            compFinalTextBox.Enabled = habilitaCampos;
            outraEmpresaTextBox.Enabled = habilitaCampos;
            remuneracaoTextBox.Enabled = habilitaCampos;
            valorTextBox.Enabled = habilitaCampos;
            aliquotaTextbox.Enabled = habilitaCampos && TipoRecolhimento == TipoRecolhimento.e_autonomo;
            pagamentoCheckBox.Enabled = habilitaCampos && TipoRecolhimento == TipoRecolhimento.e_autonomo;
        }

        /// <summary>
        /// Searches for concluded calculations from the first day of the start competence through
        /// the last day of the end competence. It returns true when at least one is found. An
        /// idFunc of 0 searches across all employees of the open company.
        /// </summary>
        private bool ExisteCalculoConcluidoNoPeriodo(Recolhimento recolhimento, uint idFunc)
        {
            CalculoFiltro calculoFiltro = new CalculoFiltro();

            if (idFunc != 0)
            {
                calculoFiltro.AdicionaFuncionario(idFunc);
            }

            calculoFiltro.CompetenciaInicial = new Competencia(recolhimento.CompetenciaInicial.DataInicial);
            calculoFiltro.CompetenciaFinal = new Competencia(recolhimento.CompetenciaFinal.DataFinal);
            calculoFiltro.TipoSituacaoCalculo = TipoSituacaoCalculo.e_concluido;

            CalculoBiz calculoBiz = new CalculoBiz(WK.Radar.RadarInstance.EmpresaAtual);
            Calculo[] calculos = calculoBiz.Busca(calculoFiltro);

            return calculos.Length != 0;
        }

        /// <summary>
        /// Fills in the value, and for CLT links also the rate, when the user leaves the
        /// remuneration field. It does so only for e_autonomo entries, and only when an INSS table
        /// is in force for the start competence, the remuneration is nonzero and a start competence
        /// is set.
        /// </summary>
        private void remuneracaoTextBox_Leave(object sender, EventArgs e)
        {
            if (TipoRecolhimento != TipoRecolhimento.e_autonomo)
            {
                return;
            }

            INSSBiz inssBiz = new INSSBiz(WK.Radar.RadarInstance.EmpresaAtual);
            INSS tabelaVigente = inssBiz.BuscaTabelaVigente(compInicialTextBox.Competencia.ParaMesAno(), compInicialTextBox.Competencia.DataInicial);

            if (tabelaVigente != null && remuneracaoTextBox.Valor != 0 && compInicialTextBox.Competencia.DataInicial != DateTime.MinValue)
            {
                if (MultiplosVinculos.TipoVinculo == TipoVinculo.e_clt)
                {
                    // Uses the rate of the bracket that matches the remuneration and caps the
                    // value at the bracket limit times that rate. For example, with a 9% bracket,
                    // a 3000 limit and 4000 of remuneration, the computed 360 is greater than the
                    // 270 cap, so 270 is stored.
                    AliquotaINSS aliquotaReferencia = tabelaVigente.GetAliquotaReferencia(remuneracaoTextBox.Valor);
                    decimal valorMaximoAliquotaReferencia = aliquotaReferencia.ValorLimite *
                        (aliquotaReferencia.Percentual / 100);
                    decimal aliquotaCalculo = aliquotaReferencia.Percentual / 100 * remuneracaoTextBox.Valor;
                    if (aliquotaCalculo > valorMaximoAliquotaReferencia)
                    {
                        valorTextBox.Valor = valorMaximoAliquotaReferencia;
                    }
                    else
                    {
                        valorTextBox.Valor = aliquotaReferencia.Percentual / 100 * remuneracaoTextBox.Valor;
                    }
                    aliquotaTextbox.Valor = aliquotaReferencia.Percentual;
                }
                else //Autônomo
                {
                    // The rate is set before it is read in the next lines. Autonomo links use a
                    // fixed 11% capped by the last bracket's limit. For example, with a last limit
                    // of 7000 the cap is 770, and a remuneration of 5000 gives 550.
                    aliquotaTextbox.Valor = 11;
                    AliquotaINSS[] aliquotasINSS = tabelaVigente.GetAliquotas();
                    AliquotaINSS ultimaAliquota = aliquotasINSS[aliquotasINSS.Length - 1];
                    decimal valorMaximoAliquotaReferencia = ultimaAliquota.ValorLimite *
                        (aliquotaTextbox.Valor / 100);
                    decimal aliquotaCalculo = aliquotaTextbox.Valor / 100 * remuneracaoTextBox.Valor;

                    if (aliquotaCalculo > valorMaximoAliquotaReferencia)
                    {
                        valorTextBox.Valor = valorMaximoAliquotaReferencia;
                    }
                    else
                    {
                        valorTextBox.Valor = aliquotaTextbox.Valor / 100 * remuneracaoTextBox.Valor;
                    }
                }
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private GroupBox compensacaoBox;
        private WKTextBox numeroReciboTextBox;
        private Label label5;
        private Label label3;
        /// <summary>
        /// Bound to ValorAliquota. SetPropriedadesControl and remuneracaoTextBox_Leave overwrite
        /// its value, and SetTipoRecolhimento and SetaCamposRecolhimento decide whether it is
        /// enabled.
        /// </summary>
        private WKValorTextBox aliquotaTextbox;
        private Label label2;
        /// <summary>
        /// Bound to EhFontePagadoraPrincipal, the flag checked by the single-principal rule in
        /// OnAcao.
        /// </summary>
        private CheckBox pagamentoCheckBox;
        private WKToolTipLabel descricaoTerceiroLabel;
        private Label label1;
        private WKValorTextBox remuneracaoTextBox;
        private Button alterarButton;
        /// <summary>
        /// Shows array copies of Recolhimentos. Row numbers taken from its selection are reduced by
        /// one to get list indexes.
        /// </summary>
        private WKGrid wkGridCompensacao;
        private CompetenciaTextBox compFinalTextBox;
        private CompetenciaTextBox compInicialTextBox;
        private Label label;
        private Label labelCompetencia;
        private Label labelValorRemuneracao;
        private Label labelValor;
        private WKValorTextBox valorTextBox;
        private Button removerButton;
        private Button adicionarButton;
        /// <summary>
        /// Bound to IdOutraEmpresa and limited to e_terceiro records by the constructor. The label
        /// it is linked to shows the chosen company's description.
        /// </summary>
        private TerceiroTextBox outraEmpresaTextBox;
        /// <summary>
        /// Copies values between the controls and a Recolhimento by property name. Mostra fills the
        /// controls from an entry and Recupera reads them back into it.
        /// </summary>
        private FormDataBinder formDataBinderRecolhimento;
        /// <summary>
        /// Has no MappingName, so its text comes from wkGridCompensacao_LoadCellStyle, as does the
        /// text of empresaColumn.
        /// </summary>
        private WKGridColumn competenciaColumn;
        private WKGridColumn empresaColumn;
        private WKGridColumn remuneracaoColumn;
        private WKGridColumn valorColumn;
        /// <summary>
        /// Hidden by default and shown by SetTipoRecolhimento only for e_autonomo entries.
        /// </summary>
        private WKGridColumn aliquotaColumn;
        private RequiredFieldValidator requiredEmpresaValidator;
        /// <summary>
        /// Requires an integer of at least 1 for the receipt number. SetPropriedadesControl enables
        /// it only for autonomo links.
        /// </summary>
        private NumericValidator numeroRPAValidator;
        private NumericValidator requiredRemuneracaoValidator;
        private RequiredFieldValidator requiredCompInicialValidator;
        private NumericValidator valorRequiredValidator;
        /// <summary>
        /// Groups the field validators. Its IsValid result gates both the add path and the change
        /// path in OnAcao.
        /// </summary>
        private FormValidator formValidatorRecolhimento;
        private NumericValidator aliquotaRequiredValidator;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container, which includes the tooltip label created with it,
            // and then lets the base class release the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            compensacaoBox = new System.Windows.Forms.GroupBox();
            this.numeroReciboTextBox = new WK.Windows.Forms.WKTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.aliquotaTextbox = new WK.Windows.Forms.WKValorTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pagamentoCheckBox = new System.Windows.Forms.CheckBox();
            this.descricaoTerceiroLabel = new WK.Windows.Forms.WKToolTipLabel(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.remuneracaoTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.alterarButton = new System.Windows.Forms.Button();
            this.wkGridCompensacao = new WK.Windows.Forms.WKGrid();
            this.competenciaColumn = new WK.Windows.Forms.WKGridColumn();
            this.empresaColumn = new WK.Windows.Forms.WKGridColumn();
            this.remuneracaoColumn = new WK.Windows.Forms.WKGridColumn();
            this.aliquotaColumn = new WK.Windows.Forms.WKGridColumn();
            this.valorColumn = new WK.Windows.Forms.WKGridColumn();
            this.compFinalTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.compInicialTextBox = new WK.Windows.Forms.CompetenciaTextBox();
            this.label = new System.Windows.Forms.Label();
            this.labelCompetencia = new System.Windows.Forms.Label();
            this.labelValorRemuneracao = new System.Windows.Forms.Label();
            this.labelValor = new System.Windows.Forms.Label();
            this.valorTextBox = new WK.Windows.Forms.WKValorTextBox();
            this.removerButton = new System.Windows.Forms.Button();
            this.adicionarButton = new System.Windows.Forms.Button();
            this.outraEmpresaTextBox = new WK.Radar.Folha.Windows.TerceiroTextBox();
            this.formDataBinderRecolhimento = new WK.Windows.Forms.FormDataBinder();
            this.requiredEmpresaValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.numeroRPAValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.requiredRemuneracaoValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.requiredCompInicialValidator = new WK.Windows.Forms.Validators.RequiredFieldValidator();
            this.valorRequiredValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.formValidatorRecolhimento = new WK.Windows.Forms.Validators.FormValidator();
            this.aliquotaRequiredValidator = new WK.Windows.Forms.Validators.NumericValidator();
            this.compensacaoBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wkGridCompensacao)).BeginInit();
            this.SuspendLayout();
            // 
            // compensacaoBox
            // 
            this.formDataBinderRecolhimento.SetBindActions(this.compensacaoBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.compensacaoBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.compensacaoBox, null);
            this.compensacaoBox.Controls.Add(this.numeroReciboTextBox);
            this.compensacaoBox.Controls.Add(this.label5);
            this.compensacaoBox.Controls.Add(this.label3);
            this.compensacaoBox.Controls.Add(this.aliquotaTextbox);
            this.compensacaoBox.Controls.Add(this.label2);
            this.compensacaoBox.Controls.Add(this.pagamentoCheckBox);
            this.compensacaoBox.Controls.Add(this.descricaoTerceiroLabel);
            this.compensacaoBox.Controls.Add(this.label1);
            this.compensacaoBox.Controls.Add(this.remuneracaoTextBox);
            this.compensacaoBox.Controls.Add(this.alterarButton);
            this.compensacaoBox.Controls.Add(this.wkGridCompensacao);
            this.compensacaoBox.Controls.Add(this.compFinalTextBox);
            this.compensacaoBox.Controls.Add(this.compInicialTextBox);
            this.compensacaoBox.Controls.Add(this.label);
            this.compensacaoBox.Controls.Add(this.labelCompetencia);
            this.compensacaoBox.Controls.Add(this.labelValorRemuneracao);
            this.compensacaoBox.Controls.Add(this.labelValor);
            this.compensacaoBox.Controls.Add(this.valorTextBox);
            this.compensacaoBox.Controls.Add(this.removerButton);
            this.compensacaoBox.Controls.Add(this.adicionarButton);
            this.compensacaoBox.Controls.Add(this.outraEmpresaTextBox);
            this.compensacaoBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compensacaoBox.Location = new System.Drawing.Point(0, 0);
            this.compensacaoBox.Name = "compensacaoBox";
            this.compensacaoBox.Size = new System.Drawing.Size(672, 423);
            this.compensacaoBox.TabIndex = 0;
            this.compensacaoBox.TabStop = false;
            this.compensacaoBox.Text = "Compensação";
            // 
            // numeroReciboTextBox
            // 
            this.numeroReciboTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.numeroReciboTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.numeroReciboTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.numeroReciboTextBox, "NumeroRPA");
            this.numeroReciboTextBox.Location = new System.Drawing.Point(384, 312);
            this.numeroReciboTextBox.MaxLength = 10;
            this.numeroReciboTextBox.Name = "numeroReciboTextBox";
            this.numeroReciboTextBox.Numerico = true;
            this.numeroReciboTextBox.Size = new System.Drawing.Size(80, 20);
            this.numeroReciboTextBox.TabIndex = 6;
            this.numeroReciboTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.label5, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.label5, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.label5, null);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(317, 319);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Número:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.label3, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.label3, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.label3, null);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(398, 366);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "%";
            // 
            // aliquotaTextbox
            // 
            this.aliquotaTextbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.aliquotaTextbox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.aliquotaTextbox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.aliquotaTextbox, "ValorAliquota");
            this.aliquotaTextbox.CasasDecimais = ((byte)(2));
            this.aliquotaTextbox.Location = new System.Drawing.Point(320, 363);
            this.aliquotaTextbox.MaximoInteiros = 14;
            this.aliquotaTextbox.Name = "aliquotaTextbox";
            this.aliquotaTextbox.Size = new System.Drawing.Size(72, 20);
            this.aliquotaTextbox.TabIndex = 13;
            this.aliquotaTextbox.Text = "0,00";
            this.aliquotaTextbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.label2, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.label2, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.label2, null);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(266, 370);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Alíquota:";
            // 
            // pagamentoCheckBox
            // 
            this.pagamentoCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.pagamentoCheckBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.pagamentoCheckBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.pagamentoCheckBox, "EhFontePagadoraPrincipal");
            this.pagamentoCheckBox.AutoSize = true;
            this.pagamentoCheckBox.Location = new System.Drawing.Point(13, 395);
            this.pagamentoCheckBox.Name = "pagamentoCheckBox";
            this.pagamentoCheckBox.Size = new System.Drawing.Size(145, 17);
            this.pagamentoCheckBox.TabIndex = 17;
            this.pagamentoCheckBox.Text = "Fonte Pagadora Principal";
            this.pagamentoCheckBox.UseVisualStyleBackColor = true;
            this.pagamentoCheckBox.Visible = true;
            // 
            // descricaoTerceiroLabel
            // 
            this.descricaoTerceiroLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.descricaoTerceiroLabel, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.descricaoTerceiroLabel, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.descricaoTerceiroLabel, null);
            this.descricaoTerceiroLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.descricaoTerceiroLabel.Location = new System.Drawing.Point(237, 344);
            this.descricaoTerceiroLabel.Name = "descricaoTerceiroLabel";
            this.descricaoTerceiroLabel.Size = new System.Drawing.Size(425, 15);
            this.descricaoTerceiroLabel.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.label1, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.label1, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.label1, null);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 344);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Outra Empresa:";
            // 
            // remuneracaoTextBox
            // 
            this.remuneracaoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.remuneracaoTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.remuneracaoTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.remuneracaoTextBox, "ValorRemuneracao");
            this.remuneracaoTextBox.CasasDecimais = ((byte)(2));
            this.remuneracaoTextBox.Location = new System.Drawing.Point(159, 363);
            this.remuneracaoTextBox.MaximoInteiros = 14;
            this.remuneracaoTextBox.Name = "remuneracaoTextBox";
            this.remuneracaoTextBox.Size = new System.Drawing.Size(72, 20);
            this.remuneracaoTextBox.TabIndex = 11;
            this.remuneracaoTextBox.Text = "0,00";
            this.remuneracaoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.remuneracaoTextBox.Leave += new System.EventHandler(this.remuneracaoTextBox_Leave);
            // 
            // alterarButton
            // 
            this.alterarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.alterarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.alterarButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.alterarButton, null);
            this.alterarButton.Location = new System.Drawing.Point(507, 390);
            this.alterarButton.Name = "alterarButton";
            this.alterarButton.Size = new System.Drawing.Size(75, 23);
            this.alterarButton.TabIndex = 19;
            this.alterarButton.Text = "Alterar";
            // 
            // wkGridCompensacao
            // 
            this.wkGridCompensacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.wkGridCompensacao, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.wkGridCompensacao, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.wkGridCompensacao, null);
            this.wkGridCompensacao.Columns.AddRange(new WK.Windows.Forms.WKGridColumn[] {
            this.competenciaColumn,
            this.empresaColumn,
            this.remuneracaoColumn,
            this.aliquotaColumn,
            this.valorColumn});
            this.wkGridCompensacao.Location = new System.Drawing.Point(7, 18);
            this.wkGridCompensacao.Name = "wkGridCompensacao";
            this.wkGridCompensacao.Size = new System.Drawing.Size(655, 283);
            this.wkGridCompensacao.TabIndex = 0;
            this.wkGridCompensacao.TabStop = false;
            this.wkGridCompensacao.LoadCellStyle += new WK.Windows.Forms.LoadCellStyleEventHandler(this.wkGridCompensacao_LoadCellStyle);
            // 
            // competenciaColumn
            // 
            this.competenciaColumn.DefaultWidth = 110;
            this.competenciaColumn.MappingName = null;
            this.competenciaColumn.Text = "Competência";
            // 
            // empresaColumn
            // 
            this.empresaColumn.DefaultWidth = 220;
            this.empresaColumn.MappingName = null;
            this.empresaColumn.Text = "Empresa";
            // 
            // remuneracaoColumn
            // 
            this.remuneracaoColumn.DefaultWidth = 90;
            this.remuneracaoColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.remuneracaoColumn.MappingName = "ValorRemuneracao";
            this.remuneracaoColumn.Text = "Remuneração";
            // 
            // aliquotaColumn
            // 
            this.aliquotaColumn.DefaultVisible = false;
            this.aliquotaColumn.DefaultWidth = 90;
            this.aliquotaColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.aliquotaColumn.MappingName = "ValorAliquota";
            this.aliquotaColumn.Text = "Alíquota (%)";
            // 
            // valorColumn
            // 
            this.valorColumn.DefaultWidth = 90;
            this.valorColumn.HorizontalAlignment = Syncfusion.Windows.Forms.Grid.GridHorizontalAlignment.Center;
            this.valorColumn.MappingName = "Valor";
            this.valorColumn.Text = "Valor";
            // 
            // compFinalTextBox
            // 
            this.compFinalTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.compFinalTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.compFinalTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.compFinalTextBox, "CompetenciaFinal");
            this.compFinalTextBox.Location = new System.Drawing.Point(247, 311);
            this.compFinalTextBox.Name = "compFinalTextBox";
            this.compFinalTextBox.Size = new System.Drawing.Size(56, 20);
            this.compFinalTextBox.TabIndex = 4;
            this.compFinalTextBox.Text = "00/0000";
            // 
            // compInicialTextBox
            // 
            this.compInicialTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.compInicialTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.compInicialTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.compInicialTextBox, "CompetenciaInicial");
            this.compInicialTextBox.Location = new System.Drawing.Point(159, 311);
            this.compInicialTextBox.Name = "compInicialTextBox";
            this.compInicialTextBox.Size = new System.Drawing.Size(56, 20);
            this.compInicialTextBox.TabIndex = 2;
            this.compInicialTextBox.Text = "00/0000";
            // 
            // label
            // 
            this.label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.label, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.label, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.label, null);
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(219, 319);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(22, 13);
            this.label.TabIndex = 3;
            this.label.Text = "até";
            // 
            // labelCompetencia
            // 
            this.labelCompetencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.labelCompetencia, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.labelCompetencia, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.labelCompetencia, null);
            this.labelCompetencia.AutoSize = true;
            this.labelCompetencia.Location = new System.Drawing.Point(10, 319);
            this.labelCompetencia.Name = "labelCompetencia";
            this.labelCompetencia.Size = new System.Drawing.Size(72, 13);
            this.labelCompetencia.TabIndex = 1;
            this.labelCompetencia.Text = "Competência:";
            // 
            // labelValorRemuneracao
            // 
            this.labelValorRemuneracao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.labelValorRemuneracao, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.labelValorRemuneracao, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.labelValorRemuneracao, null);
            this.labelValorRemuneracao.AutoSize = true;
            this.labelValorRemuneracao.Location = new System.Drawing.Point(10, 370);
            this.labelValorRemuneracao.Name = "labelValorRemuneracao";
            this.labelValorRemuneracao.Size = new System.Drawing.Size(104, 13);
            this.labelValorRemuneracao.TabIndex = 10;
            this.labelValorRemuneracao.Text = "Valor Remuneração:";
            // 
            // labelValor
            // 
            this.labelValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.labelValor, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.labelValor, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.labelValor, null);
            this.labelValor.AutoSize = true;
            this.labelValor.Location = new System.Drawing.Point(458, 370);
            this.labelValor.Name = "labelValor";
            this.labelValor.Size = new System.Drawing.Size(37, 13);
            this.labelValor.TabIndex = 15;
            this.labelValor.Text = "Valor :";
            // 
            // valorTextBox
            // 
            this.valorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.valorTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.valorTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.valorTextBox, "Valor");
            this.valorTextBox.CasasDecimais = ((byte)(2));
            this.valorTextBox.Location = new System.Drawing.Point(505, 363);
            this.valorTextBox.MaximoInteiros = 14;
            this.valorTextBox.Name = "valorTextBox";
            this.valorTextBox.Size = new System.Drawing.Size(56, 20);
            this.valorTextBox.TabIndex = 16;
            this.valorTextBox.Text = "0,00";
            this.valorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // removerButton
            // 
            this.removerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.removerButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.removerButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.removerButton, null);
            this.removerButton.Location = new System.Drawing.Point(587, 390);
            this.removerButton.Name = "removerButton";
            this.removerButton.Size = new System.Drawing.Size(75, 23);
            this.removerButton.TabIndex = 20;
            this.removerButton.Text = "Remover";
            // 
            // adicionarButton
            // 
            this.adicionarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.formDataBinderRecolhimento.SetBindActions(this.adicionarButton, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.adicionarButton, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.adicionarButton, null);
            this.adicionarButton.Location = new System.Drawing.Point(427, 390);
            this.adicionarButton.Name = "adicionarButton";
            this.adicionarButton.Size = new System.Drawing.Size(75, 23);
            this.adicionarButton.TabIndex = 18;
            this.adicionarButton.Text = "Adicionar";
            // 
            // outraEmpresaTextBox
            // 
            this.outraEmpresaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.formDataBinderRecolhimento.SetBindActions(this.outraEmpresaTextBox, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this.outraEmpresaTextBox, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this.outraEmpresaTextBox, "IdOutraEmpresa");
            this.outraEmpresaTextBox.DescricaoLabel = this.descricaoTerceiroLabel;
            this.outraEmpresaTextBox.GeneroMasculino = true;
            this.outraEmpresaTextBox.Location = new System.Drawing.Point(159, 337);
            this.outraEmpresaTextBox.Name = "outraEmpresaTextBox";
            this.outraEmpresaTextBox.Numerico = true;
            this.outraEmpresaTextBox.Size = new System.Drawing.Size(72, 20);
            this.outraEmpresaTextBox.TabIndex = 8;
            // 
            // requiredEmpresaValidator
            // 
            this.requiredEmpresaValidator.ControlToValidate = this.outraEmpresaTextBox;
            this.requiredEmpresaValidator.CustomMessage = false;
            this.requiredEmpresaValidator.Enabled = true;
            this.requiredEmpresaValidator.ErrorMessage = "É necessário informar a empresa.";
            // 
            // numeroRPAValidator
            // 
            this.numeroRPAValidator.ControlToValidate = this.numeroReciboTextBox;
            this.numeroRPAValidator.CustomMessage = false;
            this.numeroRPAValidator.Enabled = true;
            this.numeroRPAValidator.ErrorMessage = "E necessário informar o Número do Recibo.";
            this.numeroRPAValidator.MaxValue = null;
            this.numeroRPAValidator.MinValue = "1";
            this.numeroRPAValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Integer;
            // 
            // requiredRemuneracaoValidator
            // 
            this.requiredRemuneracaoValidator.ControlToValidate = this.remuneracaoTextBox;
            this.requiredRemuneracaoValidator.CustomMessage = false;
            this.requiredRemuneracaoValidator.Enabled = true;
            this.requiredRemuneracaoValidator.ErrorMessage = "É necessário informar a remuneração.";
            this.requiredRemuneracaoValidator.MaxValue = null;
            this.requiredRemuneracaoValidator.MinValue = "0,01";
            this.requiredRemuneracaoValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Decimal;
            // 
            // requiredCompInicialValidator
            // 
            this.requiredCompInicialValidator.ControlToValidate = this.compInicialTextBox;
            this.requiredCompInicialValidator.CustomMessage = false;
            this.requiredCompInicialValidator.Enabled = true;
            this.requiredCompInicialValidator.ErrorMessage = "É necessário informar a competência inicial.";
            // 
            // valorRequiredValidator
            // 
            this.valorRequiredValidator.ControlToValidate = this.valorTextBox;
            this.valorRequiredValidator.CustomMessage = false;
            this.valorRequiredValidator.Enabled = true;
            this.valorRequiredValidator.ErrorMessage = "E necessário informar o valor.";
            this.valorRequiredValidator.MaxValue = null;
            this.valorRequiredValidator.MinValue = "0,01";
            this.valorRequiredValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Decimal;
            // 
            // formValidatorRecolhimento
            // 
            this.formValidatorRecolhimento.Validators.AddRange(new WK.Windows.Forms.Validators.BaseValidator[] {this.requiredCompInicialValidator,
            this.numeroRPAValidator,
            this.requiredEmpresaValidator,
            this.requiredRemuneracaoValidator,
            this.aliquotaRequiredValidator,
            this.valorRequiredValidator});
            // 
            // aliquotaRequiredValidator
            // 
            this.aliquotaRequiredValidator.ControlToValidate = this.aliquotaTextbox;
            this.aliquotaRequiredValidator.CustomMessage = false;
            this.aliquotaRequiredValidator.Enabled = true;
            this.aliquotaRequiredValidator.ErrorMessage = "É necessário informar o Aliquota do INSS";
            this.aliquotaRequiredValidator.MaxValue = null;
            this.aliquotaRequiredValidator.MinValue = "0,01";
            this.aliquotaRequiredValidator.NumericDataType = WK.Windows.Forms.Validators.NumericDataType.Decimal;
            // 
            // RecolhimentoUserControl
            // 
            this.formDataBinderRecolhimento.SetBindActions(this, WK.Windows.Forms.DataBindActions.All);
            this.formDataBinderRecolhimento.SetBindFormat(this, WK.Windows.Forms.DataBindFormat.Normal);
            this.formDataBinderRecolhimento.SetBindProperty(this, null);
            this.Controls.Add(this.compensacaoBox);
            this.Name = "RecolhimentoUserControl";
            this.Size = new System.Drawing.Size(672, 423);
            this.compensacaoBox.ResumeLayout(false);
            this.compensacaoBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wkGridCompensacao)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
